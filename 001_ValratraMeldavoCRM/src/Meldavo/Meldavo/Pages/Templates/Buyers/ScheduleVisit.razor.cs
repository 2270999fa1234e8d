/*
 * Renders a schedule-visit form for a buyer: a property reference text box, a Syncfusion dropdown
 * of sample references, a static strip of day buttons and hour radio buttons, a fixed confirmation
 * sentence and a virtual-visit switch. BuildRenderTree writes most of the page as markup strings
 * and opens elements only where components must be nested. The dropdown's item and value templates
 * come from BuildDropDownTemplates, which uses BuildReference to draw each entry. The only mutable
 * state is isChecked, which the switch reads and writes through a callback. After the first
 * render, OnAfterRenderAsync calls the page-level JavaScript function initializeSlicker once, when
 * the day buttons already exist in the DOM.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Syncfusion.Blazor;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Navigations;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    [Route("/Templates/Buyers/ScheduleVisit")]
    public class ScheduleVisit : ComponentBase
    {
        #region Properties

        /// <summary>
        /// Used only in OnAfterRenderAsync, where the rendered DOM is available to the script.
        /// </summary>
        [Inject] IJSRuntime jsRuntime { get; set; }
        /// <summary>
        /// Backs the virtual-visit switch. It starts true, so the switch is on when the page first
        /// loads, and each toggle overwrites it through the CheckedChanged callback.
        /// </summary>
        private bool isChecked = true;

        /// <summary>
        /// Shared by both dropdown templates, so every list row and the selected value show this
        /// same image whatever item is drawn.
        /// </summary>
        private const string ReferenceImageMarkup =
            "<img class=\"reference-img py-1\" src=\" https://cdn.example/assets/images/property.jpg?width=560&h=429&mode=crop&scale=both&quality=85\" height=\"36\">\r\n";

        #endregion Properties

        #region Methods

        /// <summary>
        /// firstRender is true only on the first render of this instance, so the script runs once;
        /// later renders, such as those after a switch toggle, skip it.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // If no global function with this name exists on the page, InvokeAsync throws a
                // JSException, which surfaces from this lifecycle method.
                await jsRuntime.InvokeAsync<object>("initializeSlicker");
            }
        }

        /// <summary>
        /// Opens five wrapping elements: the outer section, the card section, card__body,
        /// card__content and schedule-content. Everything else is either a self-contained markup
        /// string or an element closed within its own block, and the five CloseElement calls at the
        /// end unwind the wrappers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");
            // The breadcrumb text and the card header are fixed strings; no route parameter feeds
            // them.
            builder.AddMarkupContent(2,
                "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Compradores</a></span>\r\n" +
                "<span class=\"page-breadcrumb__item\"><a href=\"/theme\">724005</a></span></div></section>\r\n");

            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "card");
            builder.AddMarkupContent(5,
                "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\r\n" +
                "<div class=\"text-center header-center\"><h1 class=\"page-title\">Marcar Visita</h1></div>\r\n" +
                "<div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>\r\n" +
                "<div></div>\r\n");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "card__body");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "card__content");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "schedule-content");
            builder.AddMarkupContent(12, "<div class=\"mb-4\"><a href=\"#\"><span>Add this Schedule to your Google Calendar, Outlook or iCal</span></a></div>\r\n");

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "row");

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-12 col-md-6 mb-md-0 mb-3");
            builder.AddMarkupContent(17, "<label>Escolha o imóvel por referência</label>\r\n");
            // No value binding is set, so what is typed here does not reach this component or the
            // dropdown.
            builder.OpenComponent<SfTextBox>(18);
            builder.AddAttribute(19, "Placeholder", "REF:");
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "col-12 col-md-6");
            builder.AddMarkupContent(23, "<label for=\"exampleFormControlSelect1\">Ou na lista dos seus cruzamentos</label>\r\n");
            // TValue is string and TItem is ReferenceData; the list entries come from Data, a list
            // of six fixed ReferenceData items declared in this class.
            builder.OpenComponent<SfDropDownList<string, ReferenceData>>(24);
            builder.AddAttribute(25, "CssClass", "template");
            builder.AddAttribute(26, "DataSource", Data);
            // Index 0 preselects the first entry, so the value template already shows an item
            // before the user picks one.
            builder.AddAttribute(27, "Index", 0);
            // The templates are passed as child content, through a DropDownListTemplates component
            // rendered inside the dropdown.
            builder.AddAttribute(28, "ChildContent", new RenderFragment(BuildDropDownTemplates));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            // The day buttons and hour radios are static markup with no handlers, so choosing one
            // changes no component state. All hour inputs share the name btnradio-hour, so the
            // browser keeps at most one of them checked, and each label's for attribute matches
            // its input's id so that clicking the label selects the input. Because the string is
            // constant, re-renders leave these nodes in place, including any changes the script
            // made to them after the first render.
            builder.AddMarkupContent(47,
                "<div class=\"row content my-4\"><label class=\"item-name\">Escolha a data e hora</label>\r\n" +
                "<div class=\"col-12\"><div class=\"slick-date-picker\">" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">segunda</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">terça</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">quarta</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">quinta</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">sexta</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">sábado</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">domingo</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">segunda</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">terça</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">quarta</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">quinta</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>\r\n" +
                "<div><button type=\"button\" class=\"btn day-picker\" name=\"day-picker\"><div class=\"date-content py-2\"><p class=\"week-label\">sexta</p>\r\n<h3 class=\"my-1\">19</h3>\r\n<p>Mar</p></div></button></div>" +
                "</div></div>\r\n" +
                "<div class=\"col-12 p-0 mx-3 mt-3\"><div class=\"btn-group\" role=\"group\">" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour1\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour1\"> 08:00</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour2\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour2\">08:30</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour3\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour3\">09:00</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour4\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour4\">09:30</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour5\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour5\">10:00</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour6\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour6\"> 10:30</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour7\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour7\">11:00</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour8\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour8\">11:30</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour9\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour9\">12:00</label>\r\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-hour\" id=\"btnRadioHour10\" autocomplete=\"off\">\r\n<label class=\"btn hour-item\" for=\"btnRadioHour10\">12:30</label>" +
                "</div></div></div>\r\n");

            // The confirmation sentence is literal text; it does not follow the selected day, hour
            // or reference.
            builder.AddMarkupContent(48,
                "<div class=\"my-4\">\r\n" +
                "Visita marcada para as 12:00 de segunda-feira, 22 de Março para o imóvel de referência\r\n" +
                "<a href=\"#\"><span>C935-2456 na Rua Exemplo n10 2º Dto. 1000-001 Lisboa.</span></a></div>\r\n");

            builder.OpenElement(49, "div");
            builder.AddAttribute(50, "class", "row mb-5");
            builder.OpenElement(51, "div");
            builder.AddAttribute(52, "class", "col-12");
            builder.AddMarkupContent(53, "<span class=\"text-dark\">Visita Virtual</span>\r\n");
            // Checked, CheckedChanged and CheckedExpression together form the same two-way binding
            // that @bind-Checked would produce; the expression identifies isChecked as the bound
            // field.
            Expression<Func<bool>> checkedExpression = () => isChecked;
            builder.OpenComponent<SfSwitch<bool>>(54);
            builder.AddAttribute(55, "CssClass", "bar-color");
            builder.AddAttribute(56, "Checked", isChecked);
            // The callback targets this component, so after it sets isChecked Blazor re-renders
            // the page and the switch receives the new value as Checked.
            builder.AddAttribute(57, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => isChecked = value));
            builder.AddAttribute(58, "CheckedExpression", checkedExpression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(60,
                "<div class=\"row my-5\"><div class=\"col-12\"><button type=\"button\" class=\"btn btn-primary btn--rounded\">Marcar</button>\r\n" +
                "<a href=\"#\" class=\"btn btn-outline-primary btn--rounded  ms-4\">Cancelar</a></div></div>");

            // Closes the five wrapping elements in reverse order, with schedule-content, the
            // innermost, first.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the dropdown's template component. The sequence numbers here belong to this
        /// fragment's own frames, separate from those of BuildRenderTree.
        /// </summary>
        private void BuildDropDownTemplates(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DropDownListTemplates<ReferenceData>>(29);
            // Each template is a RenderFragment<ReferenceData>: the dropdown calls the outer
            // lambda with one item and renders the fragment it returns, here once for every row of
            // the popup list.
            builder.AddAttribute(30, "ItemTemplate", new RenderFragment<ReferenceData>(item => itemBuilder =>
                BuildReference(itemBuilder, item, "d-flex", "height:36px", "reference-dropdown")));
            // The value template draws the selected item inside the input itself, filling the
            // whole box instead of the fixed 36px row height used for list rows.
            builder.AddAttribute(38, "ValueTemplate", new RenderFragment<ReferenceData>(item => valueBuilder =>
                BuildReference(valueBuilder, item, "dropdown-width d-flex", "width:100%;height:100%;", "reference-dropdown ")));
            builder.CloseComponent();
        }

        /// <summary>
        /// Draws one reference as a container holding the shared image markup and a label div. The
        /// cssClass, style and labelClass arguments let list rows and the selected value differ
        /// only in layout.
        /// </summary>
        private static void BuildReference(RenderTreeBuilder builder, ReferenceData reference, string cssClass, string style, string labelClass)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", cssClass);
            builder.AddAttribute(2, "style", style);
            builder.AddMarkupContent(3, ReferenceImageMarkup);
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", labelClass);
            // AddContent writes ReferenceID as encoded text, so any markup characters in it appear
            // literally instead of being parsed as HTML.
            builder.AddContent(6, reference.ReferenceID);
            builder.CloseElement();
            builder.CloseElement();
        }

        #endregion Methods

        #region Class

        /// <summary>
        /// Item type for the dropdown; the templates display ReferenceID as each entry's label.
        /// </summary>
        public class ReferenceData
        {
            public string ReferenceID { get; set; }
            public string Eimg { get; set; }

        }

        //Data
        List<ReferenceData> Data = new List<ReferenceData>
    {
        new ReferenceData() { ReferenceID = "REF: 1867812673", Eimg="7"},
        new ReferenceData() { ReferenceID = "REF: 1867812673", Eimg="1"},
        new ReferenceData() {  ReferenceID = "REF: 1867812673", Eimg="3"},
        new ReferenceData() { ReferenceID = "REF: 1867812673", Eimg="2"},
        new ReferenceData() { ReferenceID = "REF: 1867812673", Eimg="6"},
        new ReferenceData() { ReferenceID = "REF: 1867812673",   Eimg="9"}
    };



        #endregion Class
    }
}
