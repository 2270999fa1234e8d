/*
 * Drives a seller prospect-list page: OnInitialized fills OwnersProspectsGrid with 50 generated
 * Prospect rows, and fixed lists supply option data for property types, ordering, statuses,
 * addresses, agents and a city coordinate. OnVisibleClick toggles three fields, DisplayValue,
 * Content and VisibleIconCss, together, choosing the branch from the current content of the
 * VisibleButton component. Nothing is loaded or saved outside the component, so every row and
 * option list lives only for the component's lifetime.
 */
namespace Valratra.Meldavo.CRM.Pages.Templates.Sellers
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using Syncfusion.Blazor.Buttons;
    using Syncfusion.Blazor.Grids;

    [Route("/Sellers/ProspectList")]
    public partial class ProspectList : ComponentBase
    {
        /// <summary>
        /// Typed to Prospect, the same row type used for OwnersProspectsGrid.
        /// </summary>
        private SfGrid<Prospect>? Grid;
        /// <summary>
        /// OnVisibleClick reads this button's Content, so it must refer to a rendered button before
        /// that method runs.
        /// </summary>
        private SfButton VisibleButton;


        /// <summary>
        /// Null until OnInitialized assigns it, and rebuilt with fresh random values each time the
        /// component initializes.
        /// </summary>
        public List<Prospect>? OwnersProspectsGrid
        {
            get;set;
        }

        [Inject] IJSRuntime jsRuntime { get; set; }
        public class City
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Holds a single entry, so code that reads it only ever sees one coordinate pair.
        /// </summary>
        private List<City> Cities = new()
        {
            new()
            {
                Latitude =  38.77800813640523, Longitude = -9.14941677714103, Name = "Lisboa",
            },
        };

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
        /// Shares its ID and Text values with PropertySubTypeData, so the two option lists cannot
        /// be told apart by ID.
        /// </summary>
        List<PropertyType> PropertyTypeData = new()
        {
            new PropertyType() { ID = "Type1", Text = "Apartamento" },
            new PropertyType() { ID = "Type2", Text = "Moradia" },
            new PropertyType() { ID = "Type3", Text = "Escritórios" },
        };

        List<PropertySubType> PropertySubTypeData = new()
        {
            new PropertySubType() { ID = "Type1", Text = "Apartamento" },
            new PropertySubType() { ID = "Type2", Text = "Moradia" },
            new PropertySubType() { ID = "Type3", Text = "Escritórios" },
        };

        /// <summary>
        /// Two-element array read as a lower and an upper bound, starting at 30 and 70.
        /// </summary>
        public int[] RangeValue = new int[] { 30, 70 };

        List<OrderBy> OrderByData = new()
        {
            new OrderBy() { ID = "OrderRecent", Text = "Mais Recentes" },
            new OrderBy() { ID = "OrderOlder", Text = "Mais Antigos" },
            new OrderBy() { ID = "OrderPriceAsc", Text = "Preço Ascendente" },
            new OrderBy() { ID = "OrderPriceDesc", Text = "Preço Descendente" },
        };

        /// <summary>
        /// The data-context for the prospect-list grid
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

        private string[] Tool = new string[] { "OrderID" };

        /// <summary>
        /// Ids 1 to 5 here and in Reference do not match the generated ProspectID and Reference
        /// values, which run 1001 to 1050.
        /// </summary>
        List<ProspectIDDetails> ProspectID = new()
        {
            new() { Id = 1 },
            new() { Id = 2 },
            new() { Id = 3 },
            new() { Id = 4 },
            new() { Id = 5 },
        };

        public class ProspectIDDetails
        {
            public int Id { get; set; }
        }

        List<ProspectReference> Reference = new()
        {
            new() { Id = 1 },
            new() { Id = 2 },
            new() { Id = 3 },
            new() { Id = 4 },
            new() { Id = 5 },
        };

        public class ProspectReference
        {
            public int Id { get; set; }
        }

        /// <summary>
        /// Same three texts that OnInitialized draws BusinessType from.
        /// </summary>
        List<Select> ProspectType = new()
        {
            new() { text = "Venda" },
            new() { text = "Arrendar" },
            new() { text = "Trespasse" },
        };

        public class Select
        {
            public string text { get; set; }
        }

        /// <summary>
        /// OnInitialized only draws the first and second of these texts, so no generated row has
        /// the last two statuses.
        /// </summary>
        List<ProspectStatus> Status = new()
        {
            new() { Text = "Prospecto" },
            new() { Text = "Estimado" },
            new() { Text = "Transação" },
            new() { Text = "Suprimido" },
        };

        public class ProspectStatus
        {
            public string Text { get; set; }
        }

        /// <summary>
        /// Same three strings that OnInitialized draws Local from.
        /// </summary>
        List<LocalProspect> Local = new()
        {
            new() { Name = "Rua Exemplo, 10 4000-001, Porto" },
            new() { Name = "Rua Modelo, 20 4455-002, Lavra" },
            new() { Name = "Rua Amostra, 30 4100-003, Porto" },
        };

        public class LocalProspect
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Starts as Show and is switched with DisplayValue and VisibleIconCss in OnVisibleClick.
        /// </summary>
        public string Content = "Show";

        /// <summary>
        /// Used as a CSS display value: none keeps the element hidden until the first toggle sets
        /// block.
        /// </summary>
        public string DisplayValue { get; set; } = "none";

        public string VisibleIconCss = "e-icons e-hide-icon";

        /// <summary>
        /// Runs once before the first render, so the grid has rows when it is first drawn.
        /// </summary>
        protected override void OnInitialized()
        {
            // Enumerable.Range(1, 50) yields x from 1 to 50, so ProspectID and Reference both run
            // 1001 to 1050; x = 1 gives 1001 for each. Random.Next(n) returns 0 to n - 1, so every
            // array index stays in range, and Next(1) always returns 0, so Agent is always the
            // first name.
            OwnersProspectsGrid = Enumerable.Range(1, 50).Select(x => new Prospect
            {
                ProspectID = 1000 + x,
                Reference = 1000 + x,
                BusinessType = new string[] { "Venda", "Arrendar", "Trespasse" }[new Random().Next(3)],
                Local = new string[] { "Rua Exemplo, 10 4000-001, Porto", "Rua Modelo, 20 4455-002, Lavra", "Rua Amostra, 30 4100-003, Porto" }[new Random().Next(3)],
                Contact = new string[] { "Carlos Mendes", "Sofia Almeida Costa", "Rui Teixeira", "Marta Lopes Ferreira" }[new Random().Next(4)],
                Status = new string[] { "Prospecto", "Transação" }[new Random().Next(2)],
                Agent = new string[] { "Ricardo Fontes", }[new Random().Next(1)],
            }).ToList();
        }
        /// <summary>
        /// Only the first name here matches the Agent value set on generated rows.
        /// </summary>
        List<Agents> AgentsLocalData = new()
        {
            new() { Name = "Ricardo Fontes", ID = "1" },
            new() { Name = "Ricardo  2", ID = "2" },
            new() { Name = "Ricardo 3", ID = "3" },
            new() { Name = "Ricardo 4", ID = "4" },
            new() { Name = "Ricardo 5", ID = "5" },
        };
        public class Agents
        {
            public string Name { get; set; }
            public string ID { get; set; }
        }

        /// <summary>
        /// The OnVisibleClick
        /// </summary>
        /// <param name="args">The args<see cref="MouseEventArgs"/></param>
        public void OnVisibleClick(Microsoft.AspNetCore.Components.Web.MouseEventArgs args)
        {
            // Any content other than exactly Show, including null, takes the else branch and hides
            // the element.
            if (VisibleButton.Content == "Show")
            {
                // Block shows the element, and Content becomes Hide so the next click reverses the
                // change.
                DisplayValue = "block";
                Content = "Hide";
                VisibleIconCss = "e-icons e-hide-icon";
            }
            else
            {
                // Resets all three fields to their hidden-state values so they switch together on
                // every click.
                DisplayValue = "none";
                Content = "Show";
                VisibleIconCss = "e-icons e-show-icon";
            }
        }
    }
}
