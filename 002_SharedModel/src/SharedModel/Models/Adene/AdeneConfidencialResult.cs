/*
 * Flat record of a lookup payload whose property names are kept as they stand. Counts are
 * non-nullable ints and coordinates and area are non-nullable doubles, so an unset instance reads
 * 0 for them rather than null.
 */
namespace Valratra.Meldavo.SharedModel.Models.Adene
{
    public class AdeneConfidencialResult
    {
        public string Sce { get; set; }
        public string ClasseEnergetica { get; set; }
        public string Tipologia { get; set; }
        public int TotalBedrooms { get; set; }
        /// <summary>
        /// Typed as object, so callers must check its runtime type before use.
        /// </summary>
        public object TipologiaPredominante { get; set; }
        public string Morada { get; set; }
        public string Distrito { get; set; }
        public string Concelho { get; set; }
        public string Freguesia { get; set; }
        public string Conservatoria { get; set; }
        public int SobN { get; set; }
        public int ArtigoMatricial { get; set; }
        public string Fracao { get; set; }
        public double AreaUtil { get; set; }
        public string Contexto { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Enquadramento { get; set; }
        public string CodigoPostal { get; set; }       
        public string AnoContrucao { get; set; }
        public string NomeEmpreendimento { get; set; }
    }
}
