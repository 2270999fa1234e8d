/*
 * Renders a routed documentation page that demonstrates a filterable, paged prospect grid built
 * with Syncfusion Blazor components. OnInitialized fills ProspectsGrid with 50 generated rows
 * before the first render. BuildRenderTree then wraps everything in a media query: narrow
 * viewports get an empty placeholder section, and wider ones get BuildDesktopLayout. That layout
 * nests the grid, whose child content comes from BuildGridContent, which in turn calls
 * BuildToolbarItems, BuildFilterPanel and BuildGridColumns. The toolbar's toggle button and the
 * filter panel share the Content and DisplayValue fields, which OnVisibleClick flips on each
 * click.
 */
using Syncfusion.Blazor.Grids;
using Microsoft.JSInterop;
using Serilog;
using Syncfusion.Blazor.Buttons;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.DropDowns;
using BlazorPro.BlazorSize;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Documentation
{
    /// <summary>
    /// Makes this component a routable page, so the router renders it for this URL without any
    /// Razor markup file.
    /// </summary>
    [Route("/Templates/Components/toolbars")]
    public class Documentation_toolbars : ComponentBase
    {
        private bool firstRender = true;

        int currentCount = 0;
        //Local data
        private List<City> Cities = new List<City>{
            new City { Latitude = 38.77800813640523, Longitude = -9.14941677714103, Name="Lisboa" }
	    };

        public class City
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public string Name { get; set; }
        }


        //local data
        private List<PropertyType> PropertyTypeData = new List<PropertyType>()
        {
            new PropertyType() { ID = "Type1", Text = "Apartamento" },
            new PropertyType() { ID = "Type2", Text = "Moradia" },
            new PropertyType() { ID = "Type3", Text = "Escritórios" },
        };


        /// <summary>
        /// Option shape for the property type drop-down in the filter panel, where ID is bound as
        /// the value and Text as the visible label.
        /// </summary>
        public class PropertyType
        {
            public string ID { get; set; }
            public string Text { get; set; }
        }

        //local data
        private List<PropertySubType> PropertySubTypeData = new List<PropertySubType>()
        {
            new PropertySubType() { ID = "Type1", Text = "Apartamento" },
            new PropertySubType() { ID = "Type2", Text = "Moradia" },
            new PropertySubType() { ID = "Type3", Text = "Escritórios" },
        };


        /// <summary>
        /// Same shape as PropertyType, used by the property subtype drop-down with ID as value and
        /// Text as label.
        /// </summary>
        public class PropertySubType
        {
            public string ID { get; set; }
            public string Text { get; set; }
        }

        public int[] RangeValue = new int[] { 30, 70 };


        //local data
        private List<OrderBy> OrderByData = new List<OrderBy>()
        {
            new OrderBy() { ID = "OrderRecent", Text = "Mais Recentes" },
            new OrderBy() { ID = "OrderOlder", Text = "Mais Antigos" },
            new OrderBy() { ID = "OrderPriceAsc", Text = "Preço Ascendente" },
            new OrderBy() { ID = "OrderPriceDesc", Text = "Preço Descendente" },
        };


        /// <summary>
        /// Pairs an ordering key with its display text, in the same ID/Text shape as the property
        /// option classes.
        /// </summary>
        public class OrderBy
        {
            public string ID { get; set; }
            public string Text { get; set; }
        }

        private string[] Tool = new string[] { "OrderID" };

        //local data
        private List<ProspectIDDetails> ProspectID = new List<ProspectIDDetails>()
        {
            new ProspectIDDetails() { Id = 1 },
            new ProspectIDDetails() { Id = 2 },
            new ProspectIDDetails() { Id = 3 },
            new ProspectIDDetails() { Id = 4 },
            new ProspectIDDetails() { Id = 5 },
        };


        /// <summary>
        /// Wraps a single integer id for list data sources.
        /// </summary>
        public class ProspectIDDetails
        {
            public int Id { get; set; }

        }

        //local data
        private List<ProspectReference> Reference = new List<ProspectReference>()
        {
            new ProspectReference() { Id = 1 },
            new ProspectReference() { Id = 2 },
            new ProspectReference() { Id = 3 },
            new ProspectReference() { Id = 4 },
            new ProspectReference() { Id = 5 },
        };


        public class ProspectReference
        {
            public int Id { get; set; }

        }

        //local data
        private List<Select> ProspectType = new List<Select>()
        {
            new Select() { text = "Venda" },
            new Select() { text = "Arrendar" },
            new Select() { text = "Trespasse" },
        };


        /// <summary>
        /// The property is lower-case text, and the drop-down field settings in BuildToolbarItems
        /// name it by the string "text" for both Text and Value. Renaming it means changing those
        /// strings too, or the list shows no labels.
        /// </summary>
        public class Select
        {
            public string text { get; set; }
        }

        //Local data
        private List<ProspectStatus> Status = new List<ProspectStatus>()
        {
            new ProspectStatus { Text = "Prospecto"},
            new ProspectStatus { Text = "Estimado"},
            new ProspectStatus { Text = "Transação"},
            new ProspectStatus { Text = "Suprimido"},
        };

        /// <summary>
        /// Text serves as both label and value in the status multi-select, so a selection produces
        /// the chosen Text strings, which fits that component's string[] value type.
        /// </summary>
        public class ProspectStatus
        {
            public string Text { get; set; }
        }

        //local data
        private List<LocalProspect> Local = new List<LocalProspect>()
        {
            new LocalProspect() {Name = "Rua das Acácias, 10 4000-001, Porto"},
            new LocalProspect() {Name = "Rua da Fonte, 25 4455-001, Lavra"},
            new LocalProspect() {Name = "Rua do Sol, 48 4100-001, Porto"},
        };


        public class LocalProspect
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Supplied by Blazor's dependency injection before any lifecycle method runs. It is used
        /// for the JavaScript interop call after the first render.
        /// </summary>
        [Inject] private IJSRuntime jsRuntime { get; set; }
        //OnAfterRender runs every time the page is rendered.
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The parameter firstRender shadows the field of the same name, so this test uses the
            // value Blazor passes in. That value is true only for the component's first render,
            // which makes the carousel script run once per page instance.
            if (firstRender)
            {
                // Calls a global JavaScript function by name. It must already be defined on the
                // page when this runs, or InvokeAsync throws a JSException out of the lifecycle
                // method.
                await jsRuntime.InvokeAsync<System.Object>("initializeCarousel");
            }

            // These two log calls run after every render, not only the first, so each re-render
            // (for example each filter toggle) writes another pair of entries.
            Log.Information("Some common Information level log message");
            Log.Warning("Sample of a structured Warning log message {detail}", (2, "some warning!"));
        }

        /// <summary>
        /// Label of the filter toggle button. OnVisibleClick compares the button's current content
        /// with the literal "Show", so this initial value and the strings set there must stay
        /// identical.
        /// </summary>
        public string Content = "Show";
        /// <summary>
        /// CSS display value for the filter panel. It starts as "none", so the panel is hidden
        /// until the toggle button is clicked.
        /// </summary>
        public string DisplayValue { get; set; } = "none";
        public string VisibleIconCss = "e-icons e-hide-icon";
        /// <summary>
        /// Filled by the component reference capture when the grid is rendered, so it stays null
        /// until the desktop layout has rendered at least once.
        /// </summary>
        private SfGrid<Prospect> Grid;
        /// <summary>
        /// Grid data source. It is assigned in OnInitialized, which runs before the first
        /// BuildRenderTree call, so the grid never receives null on its first render.
        /// </summary>
        public List<Prospect> ProspectsGrid { get; set; }
        /// <summary>
        /// Row model for the grid. Columns bind to these properties by their names given as
        /// strings, so renaming a property also requires changing the matching Field string in
        /// BuildGridColumns.
        /// </summary>
        public class Prospect
        {
            public int? ProspectID { get; set; }
            public int? Reference { get; set; }
            public string BusinessType { get; set; }
            public string Local { get; set; }
            public string Contact { get; set; }
            public string Status { get; set; }
            public string Agent { get; set; }
        }

        /// <summary>
        /// Runs once before the first render and produces the 50 grid rows the pager pages through.
        /// </summary>
        protected override void OnInitialized()
        {
            // For each x from 1 to 50, ProspectID and Reference are both 1000 + x, giving 1001 to
            // 1050. For example, x = 7 yields a row whose ID and reference are both 1007. Every
            // other text field is picked at random from a fixed array by index, so values change
            // on each page load.
            ProspectsGrid = Enumerable.Range(1, 50).Select(x => new Prospect()
            {
                ProspectID = 1000 + x,
                Reference = 1000 + x,
                BusinessType = new[] { "Venda", "Arrendar", "Trespasse" }[new Random().Next(3)],
                Local = new[] { "Rua das Acácias, 10 4000-001, Porto", "Rua da Fonte, 25 4455-001, Lavra", "Rua do Sol, 48 4100-001, Porto" }[new Random().Next(3)],
                Contact = new[] { "Ricardo Teixeira", "Helena Sousa Vieira Pinto", "Bruno Carvalho", "Sofia Ramos Almeida" }[new Random().Next(4)],
                Status = new[] { "Prospecto", "Transação" }[new Random().Next(2)],
                Agent = new[] { "Nuno Ferreira" }[new Random().Next(1)],
            }).ToList();
        }

        /// <summary>
        /// Set by the reference capture on the toolbar button and read by OnVisibleClick. It is
        /// non-null by the time a click can occur, since the button must have rendered to be
        /// clicked.
        /// </summary>
        private SfButton VisibleButton;
        /// <summary>
        /// Toggles the filter panel. It reads the button's current Content, then either shows the
        /// panel (display block, label "Hide") or hides it (display none, label "Show"). Because
        /// the callback is created with this component as receiver, Blazor re-renders the page
        /// after the handler, and the new DisplayValue and Content reach the panel style and the
        /// button.
        /// </summary>
        public void OnVisibleClick(MouseEventArgs args)
        {

            // The button's Content parameter comes from the Content field on each render, so this
            // comparison reflects the last state the handler set.
            if (VisibleButton.Content == "Show")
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

        //local data
        private List<Agents> AgentsLocalData = new List<Agents>()
        {
            new Agents() { Name = "Nuno Ferreira", ID ="1" },
            new Agents() { Name = "Nuno  2", ID ="2"  },
            new Agents() { Name = "Nuno 3", ID ="3"  },
            new Agents() { Name = "Nuno 4", ID="4" },
            new Agents() { Name = "Nuno 5", ID="5"  },

        };

        public class Agents
        {
            public string Name { get; set; }
            public string ID { get; set; }
        }

        /// <summary>
        /// The markup is built by hand with RenderTreeBuilder. Each sequence number is a literal
        /// tied to its call site, and Blazor's diffing depends on those numbers staying fixed for
        /// the same position in code. Reusing one at a different site or computing them at runtime
        /// would confuse the diff.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(mediaList =>
            {
                mediaList.OpenComponent<MediaQuery>(2);
                // The query matches viewports narrower than 768 pixels. At 767.98 px or less the
                // Matched fragment renders, and from 768 px up the Unmatched one does.
                mediaList.AddAttribute(3, "Media", "(max-width: 767.98px)");
                mediaList.AddAttribute(4, "Matched", (RenderFragment)(matched =>
                {
                    // On narrow screens only an empty section with a minimum height is rendered,
                    // so the grid, toolbar and filters are not created at all there.
                    matched.AddMarkupContent(5, "<section><div style=\"min-height: 1000px\"></div></section>");
                }));
                // A method group converted to RenderFragment. The whole desktop layout, grid
                // included, is built only when the media query does not match.
                mediaList.AddAttribute(6, "Unmatched", (RenderFragment)BuildDesktopLayout);
                mediaList.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the page shell: a card holding a layout div with the documentation menu in an
        /// aside, followed by a main element. The main element holds an article with headings, the
        /// grid section and a code sample section. Open and close calls must stay balanced in this
        /// nesting order.
        /// </summary>
        private void BuildDesktopLayout(RenderTreeBuilder builder)
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "card--center card");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "bd-layout");

            builder.OpenElement(11, "aside");
            builder.AddAttribute(12, "class", "bd-sidebar");
            builder.OpenComponent<DocsMenu>(13);
            builder.CloseComponent();
            builder.CloseElement();

            builder.AddMarkupContent(14, "\n");
            builder.OpenElement(15, "main");
            builder.AddAttribute(16, "class", "order-1");
            builder.OpenElement(17, "article");
            builder.AddAttribute(18, "class", "m-4");
            builder.AddMarkupContent(19, "<h2 class=\"text-center subtitle mb-3\">Grids</h2>\n");
            builder.AddMarkupContent(20, "<p class=\"text-center mb-3 mt-5\">Prospect Buyer Grid</p>\n");

            builder.OpenElement(21, "section");
            builder.AddAttribute(22, "class");
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "prospect-list-content");

            // The grid's generic type must match the Prospect type of ProspectsGrid and of the
            // templates that cast their context to Prospect.
            builder.OpenComponent<SfGrid<Prospect>>(25);
            builder.AddAttribute(26, "DataSource", ProspectsGrid);
            builder.AddAttribute(27, "AllowPaging", true);
            builder.AddAttribute(28, "Width", "100%");
            // Passed as a double literal because the attribute value is boxed as object, and the
            // value type has to match the component parameter's type.
            builder.AddAttribute(29, "RowHeight", 60d);
            builder.AddAttribute(30, "EnableHover", false);
            builder.AddAttribute(31, "ChildContent", (RenderFragment)BuildGridContent);
            // Stores the live grid instance in the Grid field each time it is rendered, so code
            // can call grid methods after rendering.
            builder.AddComponentReferenceCapture(215, value => Grid = (SfGrid<Prospect>)value);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(216, "\n");
            // Static markup showing a placeholder comment and a link that opens a text file with
            // the full sample in a new tab. Markup content is inserted as raw HTML, not escaped.
            builder.AddMarkupContent(217, "<section class=\"mt-3\"><pre><code>&#x3C;!-- Código muito extenso --&#x3E;\n\n"
                + "<a href=\"./../../assets/doc-files/ProspectBuyerGrid.txt\" target=\"_blank\">Ver numa nova janela <i class=\"far fa-arrow-right\"></i></a></code></pre></section>");

            // These four closes end, in order, the article, the main element, the layout div and
            // the card div opened at the top of this method.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Supplies the grid's child content in order: an events component, page settings, the
        /// toolbar, the collapsible filter panel, and then the column definitions.
        /// </summary>
        private void BuildGridContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridEvents<Prospect>>(32);
            builder.CloseComponent();

            builder.OpenComponent<GridPageSettings>(34);
            // Sets the number of page links the pager shows at once, independent of how many pages
            // the 50 rows produce.
            builder.AddAttribute(35, "PageCount", 2);
            builder.CloseComponent();

            // Fixed toolbar height, so the toggle button and inputs keep the same row height
            // whether or not the filter panel below is visible.
            builder.OpenComponent<SfToolbar>(37);
            builder.AddAttribute(38, "Height", "54px");
            builder.AddAttribute(39, "ChildContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<ToolbarItems>(40);
                toolbar.AddAttribute(41, "ChildContent", (RenderFragment)BuildToolbarItems);
                toolbar.CloseComponent();
            }));
            builder.CloseComponent();

            // Called directly, not wrapped in a fragment, so the filter panel markup is emitted
            // inline among the grid's child content on each render of that content.
            BuildFilterPanel(builder);

            builder.OpenComponent<GridColumns>(167);
            builder.AddAttribute(168, "ChildContent", (RenderFragment)BuildGridColumns);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds six toolbar items: three plain text boxes, a business type drop-down, a status
        /// multi-select and the filter toggle button. None of the inputs are bound to fields here,
        /// so their values live only in the components themselves.
        /// </summary>
        private void BuildToolbarItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ToolbarItem>(42);
            // Marks the item as an input, as opposed to the default button item, so the Syncfusion
            // toolbar lays out the templated input component inside it.
            builder.AddAttribute(43, "Type", Syncfusion.Blazor.Navigations.ItemType.Input);
            builder.AddAttribute(44, "Template", (RenderFragment)(item =>
            {
                item.OpenComponent<SfTextBox>(45);
                item.AddAttribute(46, "Placeholder", "ID");
                item.AddAttribute(47, "Width", "115");
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<ToolbarItem>(49);
            builder.AddAttribute(50, "Type", Syncfusion.Blazor.Navigations.ItemType.Input);
            builder.AddAttribute(51, "Template", (RenderFragment)(item =>
            {
                item.OpenComponent<SfTextBox>(52);
                item.AddAttribute(53, "Placeholder", "Referência");
                item.AddAttribute(54, "Width", "125");
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<ToolbarItem>(56);
            builder.AddAttribute(57, "Type", Syncfusion.Blazor.Navigations.ItemType.Input);
            builder.AddAttribute(58, "Template", (RenderFragment)(item =>
            {
                item.OpenComponent<SfDropDownList<string, Select>>(59);
                // The cast makes the value's static type the IEnumerable the component parameter
                // expects, since AddAttribute takes a plain object.
                item.AddAttribute(60, "DataSource", (IEnumerable<Select>)ProspectType);
                item.AddAttribute(61, "Placeholder", "Tipo de Negócio");
                item.AddAttribute(62, "ChildContent", (RenderFragment)(fields =>
                {
                    fields.OpenComponent<DropDownListFieldSettings>(63);
                    fields.AddAttribute(64, "Text", "text");
                    fields.AddAttribute(65, "Value", "text");
                    fields.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<ToolbarItem>(67);
            builder.AddAttribute(68, "Type", Syncfusion.Blazor.Navigations.ItemType.Input);
            builder.AddAttribute(69, "Template", (RenderFragment)(item =>
            {
                item.OpenComponent<SfTextBox>(70);
                item.AddAttribute(71, "Placeholder", "Pesquisa por localidade ou zona");
                item.AddAttribute(72, "Width", "300px");
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<ToolbarItem>(74);
            builder.AddAttribute(75, "Template", (RenderFragment)(item =>
            {
                // String[] is the value type, so the selected statuses come back as an array of
                // their Text strings.
                item.OpenComponent<SfMultiSelect<string[], ProspectStatus>>(76);
                // Checkbox mode shows a checkbox per entry, and closing on select is turned off so
                // several statuses can be ticked in one popup visit.
                item.AddAttribute(77, "Mode", VisualMode.CheckBox);
                item.AddAttribute(78, "Placeholder", "Estado da Prospeção");
                item.AddAttribute(79, "ClosePopupOnSelect", false);
                item.AddAttribute(80, "AllowFiltering", true);
                item.AddAttribute(81, "EnableGroupCheckBox", true);
                item.AddAttribute(82, "IgnoreCase", true);
                item.AddAttribute(83, "IgnoreAccent", true);
                item.AddAttribute(84, "ShowDropDownIcon", true);
                item.AddAttribute(85, "ShowClearButton", true);
                item.AddAttribute(86, "DataSource", (IEnumerable<ProspectStatus>)Status);
                item.AddAttribute(87, "Width", "300px");
                item.AddAttribute(88, "ChildContent", (RenderFragment)(fields =>
                {
                    fields.OpenComponent<MultiSelectFieldSettings>(89);
                    fields.AddAttribute(90, "Text", "Text");
                    fields.AddAttribute(91, "Value", "Text");
                    fields.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<ToolbarItem>(93);
            builder.AddAttribute(94, "Template", (RenderFragment)(item =>
            {
                item.OpenComponent<SfButton>(95);
                item.AddAttribute(96, "CssClass", "btn btn-primary btn--rounded btn-sm");
                // A toggle button keeps a pressed state between clicks, which visually tracks
                // whether the filter panel is open.
                item.AddAttribute(97, "IsToggle", true);
                item.AddAttribute(98, "Content", Content);
                // The callback targets this component, so after OnVisibleClick returns Blazor
                // calls StateHasChanged on the page, and the toolbar and filter panel re-render
                // with the new values.
                item.AddAttribute(99, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnVisibleClick));
                item.AddAttribute(100, "ChildContent", (RenderFragment)(label =>
                {
                    label.AddContent(101, "Filtros");
                }));
                // Captures the rendered SfButton into VisibleButton. OnVisibleClick reads its
                // Content through this reference, not from the Content field.
                item.AddComponentReferenceCapture(102, value => VisibleButton = (SfButton)value);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits the filter panel: a first row with property type and subtype drop-downs plus price
        /// and area range boxes, and a second row with bedroom checkboxes and an agent
        /// autocomplete. Apply and close buttons sit below a rule. Its visibility comes only from
        /// DisplayValue.
        /// </summary>
        private void BuildFilterPanel(RenderTreeBuilder builder)
        {
            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "id", "content");
            // With DisplayValue "none" the style becomes "display:none" and the panel takes no
            // space. With "block" it is shown, and no other code path sets this style.
            builder.AddAttribute(106, "style", "display:" + DisplayValue);
            builder.AddAttribute(107, "class", "filter-content");

            builder.OpenElement(108, "div");
            builder.AddAttribute(109, "class", "row");

            builder.OpenElement(110, "div");
            builder.AddAttribute(111, "class", "col-12 col-md-6 col-lg-3 mb-2");
            builder.AddMarkupContent(112, "<label>Tipo de Propriedade</label>\n");
            // Value is bound to ID and Text to Text, so choosing an entry yields a value such as
            // "Type2" while the user sees the label.
            builder.OpenComponent<SfDropDownList<string, PropertyType>>(113);
            builder.AddAttribute(114, "Placeholder", "Selecionar");
            builder.AddAttribute(115, "DataSource", (IEnumerable<PropertyType>)PropertyTypeData);
            builder.AddAttribute(116, "ChildContent", (RenderFragment)(fields =>
            {
                fields.OpenComponent<DropDownListFieldSettings>(117);
                fields.AddAttribute(118, "Value", "ID");
                fields.AddAttribute(119, "Text", "Text");
                fields.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(121, "div");
            builder.AddAttribute(122, "class", "col-12 col-md-6 col-lg-3 mb-2");
            builder.AddMarkupContent(123, "<label>Subtipo de Propriedade</label>\n");
            builder.OpenComponent<SfDropDownList<string, PropertySubType>>(124);
            builder.AddAttribute(125, "Placeholder", "Selecionar");
            builder.AddAttribute(126, "DataSource", (IEnumerable<PropertySubType>)PropertySubTypeData);
            builder.AddAttribute(127, "ChildContent", (RenderFragment)(fields =>
            {
                fields.OpenComponent<DropDownListFieldSettings>(128);
                fields.AddAttribute(129, "Value", "ID");
                fields.AddAttribute(130, "Text", "Text");
                fields.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(132, "div");
            builder.AddAttribute(133, "class", "col-12 col-md-6 col-lg-3 mb-2");
            builder.AddMarkupContent(134, "<label>Preço</label>\n");
            builder.OpenElement(135, "div");
            builder.AddAttribute(136, "class", "d-flex align-items-center");
            // Each range is a pair of unbound text boxes separated by a label, so entered values
            // are not read anywhere in this component.
            builder.OpenComponent<SfTextBox>(137);
            builder.CloseComponent();
            builder.AddMarkupContent(139, "<div class=\"mx-2\">até</div>\n");
            builder.OpenComponent<SfTextBox>(140);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(142, "div");
            builder.AddAttribute(143, "class", "col-12 col-md-6 col-lg-3 mb-2");
            builder.AddMarkupContent(144, "<label>Área</label>\n");
            builder.OpenElement(145, "div");
            builder.AddAttribute(146, "class", "d-flex align-items-center");
            builder.OpenComponent<SfTextBox>(147);
            builder.CloseComponent();
            builder.AddMarkupContent(149, "<div class=\"mx-2\">até</div>\n");
            builder.OpenComponent<SfTextBox>(150);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(152, "div");
            builder.AddAttribute(153, "class", "row mt-3");
            // Plain HTML checkboxes styled as a button group. Their checked state lives in the
            // browser DOM and is not tied to any field of this component.
            builder.AddMarkupContent(154,
                "<div class=\"col-12 col-lg-6 mb-2\"><label>Quartos</label>\n"
                + "<div class=\"btn-group\" role=\"group\">"
                + "<input type=\"checkbox\" class=\"btn-check\" id=\"btncheck1\" autocomplete=\"off\">\n"
                + "<label class=\"btn btn-radio-primary\" for=\"btncheck1\">1+</label>\n"
                + "<input type=\"checkbox\" class=\"btn-check\" id=\"btncheck2\" autocomplete=\"off\">\n"
                + "<label class=\"btn btn-radio-primary\" for=\"btncheck2\">2+</label>\n"
                + "<input type=\"checkbox\" class=\"btn-check\" id=\"btncheck3\" autocomplete=\"off\">\n"
                + "<label class=\"btn btn-radio-primary\" for=\"btncheck3\">3+</label>\n"
                + "<input type=\"checkbox\" class=\"btn-check\" id=\"btncheck4\" autocomplete=\"off\">\n"
                + "<label class=\"btn btn-radio-primary\" for=\"btncheck4\">4+</label>\n"
                + "<input type=\"checkbox\" class=\"btn-check\" id=\"btncheck5\" autocomplete=\"off\">\n"
                + "<label class=\"btn btn-radio-primary\" for=\"btncheck5\">5+</label></div></div>\n");

            builder.OpenElement(155, "div");
            builder.AddAttribute(156, "class", "col-12 col-md-6 col-lg-3 mb-2");
            builder.AddMarkupContent(157, "<label>Consultor</label>\n");
            // Only a Value field is set, so the suggestions list and the typed value both use each
            // agent's Name.
            builder.OpenComponent<SfAutoComplete<string, Agents>>(158);
            builder.AddAttribute(159, "Placeholder", "Selecionar");
            builder.AddAttribute(160, "DataSource", (IEnumerable<Agents>)AgentsLocalData);
            builder.AddAttribute(161, "ChildContent", (RenderFragment)(fields =>
            {
                fields.OpenComponent<AutoCompleteFieldSettings>(162);
                fields.AddAttribute(163, "Value", "Name");
                fields.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            builder.AddMarkupContent(164, "\n<hr style=\"color:#eee\">\n");
            // Static buttons inserted as raw markup. No event handler is attached to them in this
            // code, so clicking them does not change DisplayValue.
            builder.AddMarkupContent(165, "<div class=\"row my-2 text-center\"><div class=\"col-12\">"
                + "<button type=\"button\" class=\"btn btn-primary btn--rounded\">Aplicar</button>\n"
                + "<a href=\"#\" class=\"btn btn-outline-primary btn--rounded  ms-4\">Fechar</a></div></div>");

            builder.CloseElement();
        }

        /// <summary>
        /// Defines eight columns in display order. Columns with a Field show that Prospect property
        /// directly. Columns with a Template render their cell through a fragment that receives the
        /// row object as context.
        /// </summary>
        private void BuildGridColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridColumn>(169);
            builder.AddAttribute(170, "Width", "32");
            // The template ignores its context and renders the same link icon in every row.
            builder.AddAttribute(171, "Template", (RenderFragment<object>)(context => cell =>
            {
                cell.AddMarkupContent(172, "<div><a href=\"#\" target=\"_blank\"><i class=\"fas fa-external-link-alt\"></i></a></div>");
            }));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(174);
            builder.AddAttribute(175, "HeaderText", "ID Prospeção");
            builder.AddAttribute(176, "Width", "110");
            builder.AddAttribute(177, "Template", (RenderFragment<object>)(context => cell =>
            {
                // The grid passes the row as object, so it is cast to Prospect here. ProspectID is
                // nullable, and a null value renders as empty content.
                var prospect = context as Prospect;
                cell.OpenElement(178, "div");
                cell.OpenElement(179, "a");
                cell.AddAttribute(180, "href", "#");
                cell.AddContent(181, prospect.ProspectID);
                cell.CloseElement();
                cell.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(183);
            // The Field string must equal the Prospect property name exactly. Otherwise the column
            // has nothing to bind to and shows empty cells.
            builder.AddAttribute(184, "Field", "Reference");
            builder.AddAttribute(185, "HeaderText", "Referência");
            builder.AddAttribute(186, "Width", "100");
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(188);
            builder.AddAttribute(189, "Field", "BusinessType");
            builder.AddAttribute(190, "HeaderText", "Tipo de Negócio");
            builder.AddAttribute(191, "Width", "150");
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(193);
            builder.AddAttribute(194, "Field", "Local");
            builder.AddAttribute(195, "HeaderText", "Localidade/Zona");
            builder.AddAttribute(196, "Width", "250");
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(198);
            builder.AddAttribute(199, "Field", "Contact");
            builder.AddAttribute(200, "HeaderText", "Contacto");
            builder.AddAttribute(201, "Width", "200");
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(203);
            builder.AddAttribute(204, "HeaderText", "Estado");
            builder.AddAttribute(205, "Width", "150");
            builder.AddAttribute(206, "Template", (RenderFragment<object>)(context => cell =>
            {
                var prospect = context as Prospect;
                cell.OpenElement(207, "span");
                // Every status gets the same CSS class, so both status values look alike; only the
                // text differs.
                cell.AddAttribute(208, "class", "statustemp tag--warning");
                cell.AddContent(209, prospect.Status);
                cell.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(211);
            builder.AddAttribute(212, "Field", "Agent");
            builder.AddAttribute(213, "HeaderText", "Consultor");
            builder.AddAttribute(214, "Width", "200");
            builder.CloseComponent();
        }
    }
}
