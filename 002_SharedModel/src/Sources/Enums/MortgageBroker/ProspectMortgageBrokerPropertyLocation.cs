/*
 * Property regions, each with a display Name and a MasterIds group. Group 1 holds the three
 * Portuguese regions, values 1 to 3. Group 2 holds the Spanish communities and autonomous cities,
 * values 4 to 22. Both groups share one unbroken run of values, so a new region for either group
 * takes 23 or above, and only MasterIds, not the value, tells its group.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerPropertyLocation
    {
        /// <summary>
        /// Mainland Portugal is value 1, so the Portuguese group keeps the lowest values.
        /// </summary>
        [EnumData(Name = "Continente", MasterIds = new int[] { 1 })]
        Continent = 1,
        [EnumData(Name = "Açores", MasterIds = new int[] { 1 })]
        Acores = 2,
        [EnumData(Name = "Madeira", MasterIds = new int[] { 1 })]
        Madeira = 3,

        /// <summary>
        /// Group 2 begins here. The labels keep Spanish accents, such as Aragón and Cataluña, while
        /// the member names drop them.
        /// </summary>
        [EnumData(Name = "Andalucia", MasterIds = new int[] { 2 })]
        Andalucia = 4,
        [EnumData(Name = "Aragón", MasterIds = new int[] { 2 })]
        Aragon = 5,
        [EnumData(Name = "Asturias", MasterIds = new int[] { 2 })]
        Asturias = 6,
        [EnumData(Name = "Baleares", MasterIds = new int[] { 2 })]
        Baleares = 7,
        [EnumData(Name = "Canarias", MasterIds = new int[] { 2 })]
        Canarias = 8,
        [EnumData(Name = "Cantabria", MasterIds = new int[] { 2 })]
        Cantabria = 9,
        [EnumData(Name = "Castilla La Mancha", MasterIds = new int[] { 2 })]
        CastillaLaMancha = 10,
        [EnumData(Name = "Castilla León", MasterIds = new int[] { 2 })]
        CastillaLeon = 11,
        [EnumData(Name = "Cataluña", MasterIds = new int[] { 2 })]
        Cataluna = 12,
        [EnumData(Name = "Ceuta", MasterIds = new int[] { 2 })]
        Ceuta = 13,
        /// <summary>
        /// Labels can differ from the member names by more than accents, for example the added
        /// words in Comunidad de Madrid.
        /// </summary>
        [EnumData(Name = "Comunidad de Madrid", MasterIds = new int[] { 2 })]
        ComunidadDeMadrid = 14,
        [EnumData(Name = "Comunidad Valenciana", MasterIds = new int[] { 2 })]
        ComunidadValenciana = 15,
        [EnumData(Name = "Extremadura", MasterIds = new int[] { 2 })]
        Extremadura = 16,
        [EnumData(Name = "Galicia", MasterIds = new int[] { 2 })]
        Galicia = 17,
        [EnumData(Name = "La Rioja", MasterIds = new int[] { 2 })]
        LaRioja = 18,
        [EnumData(Name = "Melilla", MasterIds = new int[] { 2 })]
        Melilla = 19,
        [EnumData(Name = "Murcia", MasterIds = new int[] { 2 })]
        Murcia = 20,
        [EnumData(Name = "Navarra", MasterIds = new int[] { 2 })]
        Navarra = 21,
        /// <summary>
        /// PaisVasco at 22 is the highest value in use.
        /// </summary>
        [EnumData(Name = "Pais Vasco", MasterIds = new int[] { 2 })]
        PaisVasco = 22
    }
}
