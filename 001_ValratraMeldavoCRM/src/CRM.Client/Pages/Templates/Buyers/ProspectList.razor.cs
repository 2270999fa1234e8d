/*
 * Serves a Blazor page at /Templates/Buyers/List that lists prospects in a Syncfusion grid and
 * holds fixed in-memory lists for its drop-downs. OnInitialized builds the grid's rows once per
 * component instance, picking each text field at random from small literal arrays. Nested classes
 * give the shapes those lists hold, and OnVisibleClick flips a show/hide state kept in three
 * fields that always change together.
 */
using Microsoft.AspNetCore.Components;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Grids;

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;

using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Popups;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    [Route("/Templates/Buyers/List")]
    public partial class ProspectList

    {

        SfGrid<Prospect> Grid;
        public List<Prospect> ProspectsGrid { get; set; }

        protected override void OnInitialized() {
            // Range(1, 50) yields x = 1 to 50, so ProspectID and Reference run from 1001 to 1050
            // and always match within a row; the third row, for example, gets 1003 for both. Each
            // field builds its own Random, so business type, address, contact and status are
            // picked independently of one another. Next(1) always returns 0, so every row gets the
            // single agent in its array.
            ProspectsGrid = Enumerable.Range(1, 50).Select(x => new Prospect()
            {
                ProspectID = 1000 + x,
                Reference = 1000 + x,
                BusinessType = new string[] { "Venda", "Arrendar", "Trespasse" }[new Random().Next(3)],
                Local = new string[]
                {
                "Rua Exemplo A, 10 4000-001, Porto",
                "Avenida Exemplo B, 20 4455-001, Lavra",
                "Travessa Exemplo C, 30 4100-001, Porto"}[new Random().Next(3)],

                Contact = new string[]
                {
                "Tiago Ferreira",
                "Pedro Costa Nunes Barros",
                "Miguel Sousa",
                "André Pires Lopes",
                }[new Random().Next(4)],

                Status = new string[] { "Prospecto", "Transação" }[new Random().Next(2)],
                Agent = new string[]{ "Ricardo Fonseca" }[new Random().Next(1)]

            }).ToList();


        }

        private List<City> Cities = new List<City>
        {
            new City
            {
                Latitude= 38.778008136405233,
                Longitude =  -9.14941677714103,
                Name= "Lisboa"
            },


        };


        private List<PropertyType> PropertyTypeData = new()
        {
            new PropertyType { ID = "Type1", Text = "Apartamento"},

            new PropertyType { ID = "Type2", Text = "Moradia"},

            new PropertyType { ID = "Type3", Text = "Escritórios"}
        };


        /// <summary>
        /// Holds the same IDs and texts as PropertyTypeData, so both lists offer identical choices.
        /// </summary>
        private List<PropertySubType> PropertySubTypeData = new()
        {
            new PropertySubType { ID = "Type1", Text = "Apartamento"},

            new PropertySubType { ID = "Type2", Text = "Moradia"},

            new PropertySubType { ID = "Type3", Text = "Escritórios"}
        };

        public int[] RangeValue = new int[] { 30, 70 };

        private List<OrderBy> OrderByData = new()
        {
            new OrderBy { ID = "OrderRecent", Text = "Mais Recentes"},

            new OrderBy { ID = "OrderOlder", Text = "Mais Antigos"},

            new OrderBy { ID = "OrderPriceAsc", Text = "Preço Ascendente"},

            new OrderBy { ID = "OrderPriceDesc", Text = "Preço Descendente"}
        };

        private string[] Tool = new string[] { "OrderID"};

        /// <summary>
        /// Ids here run from 1 to 5, a separate range from the 1001–1050 values that the generated
        /// grid rows carry.
        /// </summary>
        private List<ProspectIDDetails> ProspectID = new()
        {
            new ProspectIDDetails {Id= 1},
            new ProspectIDDetails {Id = 2},
            new ProspectIDDetails {Id=3},
            new ProspectIDDetails{Id=4},
            new ProspectIDDetails{Id=5}



        };

        /// <summary>
        /// Like ProspectID, these Ids run from 1 to 5 and do not overlap the generated Reference
        /// values.
        /// </summary>
        private List<ProspectReference> Reference = new()
        {
            new ProspectReference {Id = 1},
            new ProspectReference {Id = 2},
            new ProspectReference {Id = 3},
            new ProspectReference {Id = 4},
            new ProspectReference {Id = 5},

        };

        /// <summary>
        /// Select exposes a lower-case text property. Its three values are the same business types
        /// that OnInitialized picks from.
        /// </summary>
        private List<Select> ProspectType = new()

        {
             new Select{text="Venda"},
             new Select{text="Arrendar"},
             new Select{text = "Trespasse"},
        };

        /// <summary>
        /// Has four statuses, while the generated rows only ever use the first and third,
        /// "Prospecto" and "Transação".
        /// </summary>
        private List<ProspectStatus> Status = new()

        {
             new ProspectStatus{Text = "Prospecto"},
             new ProspectStatus{Text = "Estimado"},
             new ProspectStatus{Text = "Transação"},
             new ProspectStatus{Text = "Suprimido" },


        };

        /// <summary>
        /// These addresses match the strings OnInitialized assigns to Prospect.Local exactly, so
        /// the values in this list and in the rows compare equal.
        /// </summary>
        private List<LocalProspect> Local = new()

        {
             new LocalProspect{Name = "Rua Exemplo A, 10 4000-001, Porto"},
             new LocalProspect{Name = "Avenida Exemplo B, 20 4455-001, Lavra"},
             new LocalProspect{Name = "Travessa Exemplo C, 30 4100-001, Porto"},


        };

        /// <summary>
        /// Content "Show" together with DisplayValue "none" is the starting, hidden state.
        /// </summary>
        public string Content = "Show";
        public string DisplayValue { get; set; } = "none";

        public string VisibleIconCss = "e-icons e-hide-icon";
        SfButton VisibleButton;
        /// <summary>
        /// Decides by reading the button component's current Content, not the Content field. When
        /// it reads "Show", the state switches to block and "Hide"; any other value, including
        /// null, returns to none, "Show" and the show icon. VisibleButton must already be assigned
        /// before the first click, or reading its Content throws.
        /// </summary>
        public void OnVisibleClick(MouseEventArgs args)
        {
            if (VisibleButton.Content == "Show" )
            {
                DisplayValue = "block";
                Content = "Hide";
                VisibleIconCss = "e-icons e-hide-icon";

            }
            else
            {
                DisplayValue = "none";
                Content = "Show";
                VisibleIconCss = "e-icons e-show-icon";
            }
        }

        /// <summary>
        /// IDs are strings "1" to "5" rather than integers.
        /// </summary>
        private List<Agents> AgentsLocalData = new()

   {
        new Agents { Name= "Ricardo Fonseca", ID= "1"},
        new Agents { Name  = "Ricardo  2", ID = "2"},
        new Agents {Name = "Ricardo 3", ID = "3"},
        new Agents {Name = "Ricardo 4", ID = "4"},
        new Agents {Name = "Ricardo 5", ID = "5"},

   };


        public class City
        {
            public double Latitude { get; set; }

            public double Longitude { get; set; }

            public string? Name { get; set; }
        }

        public class PropertyType
        {
            public string ID { get; set; }

            public string Text { get; set; }
        }

        public class PropertySubType
        {
            public string ID { get; set; }

            public string Text { get; set; }
        }

        public class OrderBy
        {
            public string ID { get; set; }

            public string Text { get; set; }
        }

        /// <summary>
        /// Every property is nullable, yet OnInitialized sets all seven on every row it creates.
        /// </summary>
        public class Prospect
        {
            public int? ProspectID { get; set; }
            public int? Reference { get; set; }
            public string? BusinessType { get; set; }
            public string? Local { get; set; }
            public string? Contact { get; set; }
            public string? Status { get; set; }
            public string? Agent { get; set; }

        }

        public class ProspectIDDetails
        {
            public int Id { get; set; }
        }

        public class ProspectReference
        {
            public int Id { get; set; }
        }

        public class Select
        {
            public string text { get; set; }
        }

        public class ProspectStatus
        {
            public string Text { get; set; }
        }

        public class LocalProspect

        {
            public string Name { get; set; }
        }
        /// <summary>
        /// Both members are nullable strings, so ID holds text such as "1" rather than a number.
        /// </summary>
        public class Agents
        {
            public string? Name { get; set; }
            public string? ID { get; set; }
        }
    }
}
