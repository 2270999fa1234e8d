/*
 * Renders a buyer prospect edit form as a Blazor component whose markup is built by hand on a
 * RenderTreeBuilder. OnInitialized fills GridData with 75 sample rows before the first render.
 * BuildRenderTree then emits static HTML blocks through AddMarkupContent, mixed with Syncfusion
 * text boxes, drop-down lists, switches and two grids that come from three private helpers. Each
 * helper wraps its output in a region, so its own sequence numbers can start at zero. The switches
 * write two financing flags back through event callbacks, which re-render the page with the new
 * values.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Inputs;
using System.Linq;
using System.Linq.Expressions;
using System;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    /// <summary>
    /// Makes the component routable at this path, so navigating there creates it and runs
    /// OnInitialized and then BuildRenderTree.
    /// </summary>
    [Route("/Templates/Buyers/ProspectEdit")]
    public class ProspectEdit : ComponentBase
    {
        /// <summary>
        /// Row type for both zone grids. Its single string is the grid column and key, and
        /// BuildOrderGrid matches it by the literal field name "OrderID", so renaming the property
        /// also means changing that string.
        /// </summary>
        public class Order
        {
            /// <summary>
            /// Gets or sets the Order ID
            /// </summary>
            public string OrderID { get; set; }
        }

        /// <summary>
        /// Option type for every drop-down list. BuildPropertyDropDown maps ID to the selected
        /// value and Text to the shown label by these literal property names.
        /// </summary>
        public class Property
        {
            /// <summary>
            /// Gets or sets the ID
            /// </summary>
            public string ID { get; set; }
            
            /// <summary>
            /// Gets or sets the Text
            /// </summary>
            public string Text { get; set; }
        }
        public List<Order> Orders { get; set; }
        
        /// <summary>
        /// Represents the Grid's Datasource that holds Order details.
        /// </summary>
        public List<Order> GridData { get; set; }
        
        /// <summary>
        /// Represents the Grid's Datasource that holds Order details.
        /// </summary>
        public List<Order> SecondGrid { get; set; }
        
        private string stringChecked = "cash";
        private bool isChecked = true;
        /// <summary>
        /// Starting state of the first financing switch. BuildFundingSwitch reads it on each render
        /// and the switch's change callback writes it.
        /// </summary>
        private bool fundingIsChecked = true;
        /// <summary>
        /// Starting state of the second financing switch, handled the same way as fundingIsChecked.
        /// </summary>
        private bool contractedFundingIsChecked = true;
        /// <summary>
        /// Option list shared by all four drop-down lists built by BuildPropertyDropDown.
        /// Condition, orientation, view and bank therefore each offer these same three entries, and
        /// the ID strings are what a drop-down yields as its value.
        /// </summary>
        List<Property> LocalData = new List<Property> {
            new Property {ID = "PropertyStatus1", Text = "Usado"},
            new Property {ID = "PropertyStatus2", Text = "Nova Construção"},
            new Property { ID = "PropertyStatus3", Text = "Bom estado" }
        };
        /// <summary>
        /// Runs once, before the first render, so GridData is filled by the time BuildRenderTree
        /// hands it to the first grid.
        /// </summary>
        protected override void OnInitialized()
        {
            // Range(1, 75) yields 75 items. For each one, Next(5) returns 0 to 4 and picks one of
            // the five literals, so every row holds one of those strings. ToList materialises the
            // rows once, so later renders reuse the same list instead of drawing again.
            GridData = Enumerable.Range(1, 75).Select(x => new Order()
            {
               OrderID = new string[] { "Castanheira do Ribatejo e Cachoeiras - Castanheira do Ribatejo e Cachoeiras - Portugal, Lisboa, Vila Franca de Xira", "ANANTR", "ANTON", "BLONP", "BOLID" }[new Random().Next(5)],
            }).ToList();
       }

        /// <summary>
        /// Builds the whole page in one pass. Sequence numbers 0 to 120 rise in source order and
        /// stay fixed per call site, which lets Blazor's diffing match frames between renders.
        /// Every OpenElement has a matching CloseElement in strict nesting. Attributes must follow
        /// their Open call before any child content, or the builder throws.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Outermost wrapper. It is closed by the last CloseElement of the method, after the
            // four inner closes just before it.
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");
            // The breadcrumb is inserted as one raw markup frame that Blazor does not diff
            // internally, and its links carry no component handlers.
            builder.AddMarkupContent(2,
                "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\">" +
                "<span class=\"page-breadcrumb__item\"><a href=\"/theme\">Prospect</a></span>\n" +
                "<span class=\"page-breadcrumb__item\"><a href=\"/theme\">Edit</a></span></div></section>\n");

            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "card");
            // Header markup sits inside the card section, ahead of the body div that opens next.
            builder.AddMarkupContent(5,
                "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\n" +
                "<div class=\"text-center header-center\"><h1 class=\"page-title\">Editar Prospeção Comprador</h1></div>\n" +
                "<div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>\n" +
                "<div></div>\n");

            // Opens five nested containers: body, content, form wrapper, row and column. The
            // column and row close after the class radios, and the other three close after the
            // save and cancel links.
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "card__body");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "card__content");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "prospect-edit-content form-large mb-5");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "form-row");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "form-group col-12");

            // Both radios share the name "type", so the browser lets only one be checked. Their
            // state lives in the page and is not bound to any field of this component.
            builder.AddMarkupContent(16,
                "<div class=\"form-item\"><label>Tipo de Imóvel</label>\n" +
                "<div class=\"row\"><div class=\"col-12 p-0 mx-3\"><div class=\"btn-group custom-radio\" role=\"group\">" +
                "<input type=\"radio\" name=\"type\" id=\"residential\">\n" +
                "<label for=\"residential\"><i class=\"fal fa-home-lg\" aria-hidden=\"true\"></i>\n<span>Residencial</span></label>\n" +
                "<input type=\"radio\" name=\"type\" id=\"commercial\">\n" +
                "<label for=\"commercial\"><i class=\"fal fa-store\" aria-hidden=\"true\"></i>\n<span>Comercial</span></label>" +
                "</div></div></div></div>\n");

            // All seven property-type radios share the name btnradio-propertyType even though they
            // sit in two rows, so picking Garagem in the second row clears Apartamento in the
            // first. Each input sits inside its own label, so clicking the icon or the text
            // selects it.
            builder.AddMarkupContent(17,
                "<div class=\"form-item\"><label>Tipo de propriedade</label>\n" +
                "<div class=\"row\"><div class=\"col-12 p-0 mx-3\"><div class=\"btn-group d-block\" role=\"group\">" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioApartment\"><i class=\"fal fa-city\"></i>\n<p class=\"my-2\">Apartamento</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioApartment\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>\n" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioSingleHabitation\"><i class=\"fal fa-home-lg\"></i>\n<p class=\"my-2\">Moradia</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioSingleHabitation\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>\n" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioLand\"><i class=\"fal fa-map-marked-alt\"></i>\n<p class=\"my-2\">Terreno</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioLand\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>" +
                "</div></div></div>\n" +
                "<div class=\"row\"><div class=\"col-12 p-0 mx-3\"><div class=\"btn-group d-block\" role=\"group\">" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioGarage\"><i class=\"fal fa-garage-car\"></i>\n<p class=\"my-2\">Garagem</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioGarage\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>\n" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioFarmsEstates\"><i class=\"fal fa-farm\"></i>\n<p class=\"my-2\">Quinta/Herdade</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioFarmsEstates\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>\n" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioBuilding\"><i class=\"fal fa-building\"></i>\n<p class=\"my-2\">Prédio</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioBuilding\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>\n" +
                "<label class=\"btn button--check-icon\" for=\"btnRadioStorageRoom\"><i class=\"fal fa-warehouse-alt\"></i>\n<p class=\"my-2\">Arrecadação</p>\n" +
                "<input type=\"radio\" name=\"btnradio-propertyType\" id=\"btnRadioStorageRoom\" autocomplete=\"off\" class=\"button--check-icon-input\"></label>" +
                "</div></div></div></div>\n");

            // Subtypes are independent checkboxes, so any number can be ticked. Each label's for
            // attribute matches its input id, so the ids must stay unique across the page,
            // including the feature checkboxes further down.
            builder.AddMarkupContent(18,
                "<div class=\"form-item\"><div class=\"form-item form-item-border\"><label class=\"item-name\">Subtipo de propriedade</label>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkApartment\" class=\"form-check\"><input type=\"checkbox\" id=\"checkApartment\" class=\"form-check-input\">\n<span>Apartamento</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkDuplex\" class=\"form-check\"><input type=\"checkbox\" id=\"checkDuplex\" class=\"form-check-input\">\n<span>Duplex</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkStudio\" class=\"form-check\"><input type=\"checkbox\" id=\"checkStudio\" class=\"form-check-input\">\n<span>Estúdio</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkFlat\" class=\"form-check\"><input type=\"checkbox\" id=\"checkFlat\" class=\"form-check-input\">\n<span>Flat</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkLoft\" class=\"form-check\"><input type=\"checkbox\" id=\"checkLoft\" class=\"form-check-input\">\n<span>Loft</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkPenthouse\" class=\"form-check\"><input type=\"checkbox\" id=\"checkPenthouse\" class=\"form-check-input\">\n<span>Penthouse</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkCondominium\" class=\"form-check\"><input type=\"checkbox\" id=\"checkCondominium\" class=\"form-check-input\">\n<span>Sala de Condomínio</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkDormers\" class=\"form-check\"><input type=\"checkbox\" id=\"checkDormers\" class=\"form-check-input\">\n<span>Águas Furtadas</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkGroundfloor\" class=\"form-check\"><input type=\"checkbox\" id=\"checkGroundfloor\" class=\"form-check-input\">\n<span>Térreo</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkSingleHabitation\" class=\"form-check\"><input type=\"checkbox\" id=\"checkSingleHabitation\" class=\"form-check-input\">\n<span>Andar de Moradia</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkTriplex\" class=\"form-check\"><input type=\"checkbox\" id=\"checkTriplex\" class=\"form-check-input\">\n<span>Triplex</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"checkHotel\" class=\"form-check\"><input type=\"checkbox\" id=\"checkHotel\" class=\"form-check-input\">\n<span>Apartamento Hotel</span></label></div>" +
                "</div></div>\n");

            // Price range
            builder.OpenElement(19, "div");
            // Two text boxes with placeholders only. No Value or change callback is set, so what a
            // user types stays inside each SfTextBox instance.
            builder.AddAttribute(20, "class", "form-item");
            builder.AddMarkupContent(21, "<label class=\"item-name\">Preço</label>\n");
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "d-flex align-items-center");
            builder.OpenComponent<SfTextBox>(24);
            builder.AddAttribute(25, "Placeholder", "Preço Min.");
            builder.CloseComponent();
            // The dash is plain markup at its own sequence number, so the two text boxes stay
            // separate component frames at 24 and 27.
            builder.AddMarkupContent(26, "\n<div class=\"mx-2\">-</div>\n");
            builder.OpenComponent<SfTextBox>(27);
            builder.AddAttribute(28, "Placeholder", "Preço Máx.");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            // Six room radios share btnradio-room, so at most one minimum count can be chosen. The
            // labels read 0+ to 5+, and each id ends in the matching digit.
            builder.AddMarkupContent(29,
                "\n<div class=\"form-item\"><label class=\"item-name\">Quartos</label>\n" +
                "<div class=\"btn-group\" role=\"group\"><div class=\"btn-group\" role=\"group\">" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-room\" id=\"btnRadioRoom0\" autocomplete=\"off\">\n" +
                "<label class=\"btn btn-radio-primary\" for=\"btnRadioRoom0\">0+</label>\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-room\" id=\"btnRadioRoom1\" autocomplete=\"off\">\n" +
                "<label class=\"btn btn-radio-primary\" for=\"btnRadioRoom1\"> 1+</label>\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-room\" id=\"btnRadioRoom2\" autocomplete=\"off\">\n" +
                "<label class=\"btn btn-radio-primary\" for=\"btnRadioRoom2\">2+</label>\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-room\" id=\"btnRadioRoom3\" autocomplete=\"off\">\n" +
                "<label class=\"btn btn-radio-primary\" for=\"btnRadioRoom3\">3+</label>\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-room\" id=\"btnRadioRoom4\" autocomplete=\"off\">\n" +
                "<label class=\"btn btn-radio-primary\" for=\"btnRadioRoom4\">4+</label>\n" +
                "<input type=\"radio\" class=\"btn-check\" name=\"btnradio-room\" id=\"btnRadioRoom5\" autocomplete=\"off\">\n" +
                "<label class=\"btn btn-radio-primary\" for=\"btnRadioRoom5\">5+</label>" +
                "</div></div></div>\n");

            // Area range
            builder.OpenElement(30, "div");
            // Area range follows the same layout as the price range: a label, then two
            // placeholder-only text boxes split by a dash.
            builder.AddAttribute(31, "class", "form-item");
            builder.AddMarkupContent(32, "<label class=\"item-name\">Área (m2)</label>\n");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "d-flex align-items-center");
            builder.OpenComponent<SfTextBox>(35);
            builder.AddAttribute(36, "Placeholder", "Área Min.");
            builder.CloseComponent();
            builder.AddMarkupContent(37, "\n<div class=\"mx-2\">-</div>\n");
            builder.OpenComponent<SfTextBox>(38);
            builder.AddAttribute(39, "Placeholder", "Área Máx.");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(40, "\n");

            // Zones
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "form-item");
            builder.AddMarkupContent(43, "<label class=\"item-name\">Onde pretende comprar?</label>\n");
            builder.AddMarkupContent(44, "<label class=\"item-name\">Adicione as zonas ou escolha pelo mapa</label>\n");
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "class", "d-flex align-items-center");
            // The button opens the dialog only through its data-toggle and data-target attributes,
            // which match the areas-modal class on the div below. No C# handler is involved, so
            // renaming that class breaks the link.
            builder.AddMarkupContent(47, "<button type=\"button\" class=\"btn btn-outline-primary btn--rounded btn-sm mr-3\" data-toggle=\"modal\" data-target=\".areas-modal\">Adicionar Zona</button>\n");

            // The dialog is emitted on every render inside the zones row and is hidden by its
            // classes until shown. It is closed by the three CloseElement calls after the footer
            // markup.
            builder.OpenElement(48, "div");
            builder.AddAttribute(49, "class", "modal fade areas-modal");
            builder.AddAttribute(50, "tabindex", "-1");
            builder.AddAttribute(51, "role", "dialog");
            builder.AddAttribute(52, "aria-labelledby", "areasLargeModalLabel");
            builder.AddAttribute(53, "aria-hidden", "true");
            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "modal-dialog modal-lg");
            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "modal-content");
            builder.AddMarkupContent(58,
                "<div class=\"modal-header\"><h5 class=\"modal-title\">Adicionar Zonas</h5>\n" +
                "<button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\"><span aria-hidden=\"true\">&times;</span></button></div>\n");
            // The modal body holds the zone text box row and the row with the two grids.
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "modal-body");

            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "row mx-2 mb-4");
            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "class", "col-12 p-0");
            builder.AddMarkupContent(65, "<label class=\"item-name\">Zonas</label>\n");
            // Text box with no attributes, so it renders with the component's defaults.
            builder.OpenComponent<SfTextBox>(66);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(67, "\n");

            // Side-by-side grids: on medium screens and up, each column takes half the row.
            builder.OpenElement(68, "div");
            builder.AddAttribute(69, "class", "row m-2");
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "col-12 col-md-6 control-section p-0 pr-3");
            builder.OpenElement(72, "div");
            builder.AddAttribute(73, "class", "content-wrapper");
            // The left grid lists GridData and names DestGrid as its drop target, so rows dragged
            // from it land in the right-hand grid.
            BuildOrderGrid(builder, 74, "Grid", GridData, "DestGrid", "Disponiveis");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(75, "\n");
            builder.OpenElement(76, "div");
            builder.AddAttribute(77, "class", "col-12 col-md-6 control-section p-0");
            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "content-wrapper");
            // The right grid is bound to SecondGrid and points back at Grid, so rows can be
            // dragged in both directions. The two id strings here must match the other call's
            // target string exactly.
            BuildOrderGrid(builder, 80, "DestGrid", SecondGrid, "Grid", "Selecionadas");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The footer follows the body inside modal-content, because only the body and its rows
            // were closed above. Its links point at "#" and have no handlers.
            builder.AddMarkupContent(81,
                "\n<div class=\"modal-footer mb-4\"><a href=\"#\" class=\"btn btn-primary btn--rounded mr-3\">Adicionar</a>\n" +
                "<a href=\"#\" class=\"btn btn-outline-primary btn--rounded\">Cancelar</a></div>");
            // Closes modal-content, modal-dialog and the modal div, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The map button uses the same attribute-driven toggle, aimed at the map-modal class.
            builder.AddMarkupContent(82,
                "\n<button type=\"button\" class=\"btn btn-outline-primary btn--rounded btn-sm mr-3\" data-toggle=\"modal\" data-target=\".map-modal\">Mapa</button>\n");
            // The map dialog is one static markup block. It is inserted inside the d-flex div, so
            // both buttons and both dialogs are children of that div.
            builder.AddMarkupContent(83,
                "<div class=\"modal fade map-modal\" tabindex=\"-1\" role=\"dialog\" aria-labelledby=\"mapLargeModalLabel\" aria-hidden=\"true\">" +
                "<div class=\"modal-dialog modal-lg\"><div class=\"modal-content\"><div class=\"modal-body\"><div class=\"row\"><div class=\"col-12\">\n" +
                "mapa\n" +
                "</div></div></div></div></div></div>");
            // Closes the d-flex row and then the zones form item.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(84, "\n");

            // Property condition, orientation and view
            builder.OpenElement(85, "div");
            builder.AddAttribute(86, "class", "form-item");
            builder.AddMarkupContent(87, "<label class=\"item-name\">Estado do imóvel</label>\n");
            // Each drop-down call gets its own outer sequence number (88, 93, 98 and 118), while
            // the helper's region lets the inner frames restart at 0 every time.
            BuildPropertyDropDown(builder, 88, "Selecionar");
            builder.CloseElement();
            builder.AddMarkupContent(89, "\n");

            builder.OpenElement(90, "div");
            builder.AddAttribute(91, "class", "form-item");
            builder.AddMarkupContent(92, "<label class=\"item-name\">Orientação</label>\n");
            BuildPropertyDropDown(builder, 93, "Selecionar");
            builder.CloseElement();
            builder.AddMarkupContent(94, "\n");

            builder.OpenElement(95, "div");
            builder.AddAttribute(96, "class", "form-item");
            builder.AddMarkupContent(97, "<label class=\"item-name\">Vista</label>\n");
            BuildPropertyDropDown(builder, 98, "Selecionar");
            builder.CloseElement();

            // Feature checkboxes are independent, and each is tied to its label through a matching
            // for and id pair.
            builder.AddMarkupContent(99,
                "\n<div class=\"form-item form-item-border\"><label class=\"item-name\">Caracteristicas</label>\n" +
                "<div class=\"form-check-inline\"><label for=\"heating\" class=\"form-check\"><input type=\"checkbox\" id=\"heating\" class=\"form-check-input\">\n<span>Aquecimento Central</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"airConditioner\" class=\"form-check\"><input type=\"checkbox\" id=\"airConditioner\" class=\"form-check-input\">\n<span>Ar condicionado</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"storage\" class=\"form-check\"><input type=\"checkbox\" id=\"storage\" class=\"form-check-input\">\n<span>Arreadação</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"elevator\" class=\"form-check\"><input type=\"checkbox\" id=\"elevator\" class=\"form-check-input\">\n<span>Elevador</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"garden\" class=\"form-check\"><input type=\"checkbox\" id=\"garden\" class=\"form-check-input\">\n<span>Jardim</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"parking\" class=\"form-check\"><input type=\"checkbox\" id=\"parking\" class=\"form-check-input\">\n<span>Estacionamento</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"pool\" class=\"form-check\"><input type=\"checkbox\" id=\"pool\" class=\"form-check-input\">\n<span>Piscina</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"terrace\" class=\"form-check\"><input type=\"checkbox\" id=\"terrace\" class=\"form-check-input\">\n<span>Terraço</span></label></div>" +
                "</div>\n");

            // Financing
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "form-item");
            builder.AddMarkupContent(102, "<label>Necessita de financiamento?</label>\n");
            builder.OpenElement(103, "div");
            builder.AddAttribute(104, "class", "d-flex");
            // Passes the current flag, a setter lambda and an expression naming the same field.
            // When the user toggles the switch, the callback stores the new value and re-renders,
            // so the next pass hands the switch the stored value.
            BuildFundingSwitch(builder, 105, fundingIsChecked, value => fundingIsChecked = value, () => fundingIsChecked);
            builder.AddMarkupContent(106, "\n");
            // The amount box is rendered whatever the switch holds; nothing here hides it when the
            // flag is false.
            builder.OpenComponent<SfTextBox>(107);
            builder.AddAttribute(108, "Width", "300px");
            builder.AddAttribute(109, "Placeholder", "Valor do Financiamento");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(110, "\n");

            builder.OpenElement(111, "div");
            builder.AddAttribute(112, "class", "form-item");
            builder.AddMarkupContent(113, "<label>Já tem financiamento contratado?</label>\n");
            builder.OpenElement(114, "div");
            builder.AddAttribute(115, "class", "switch-btn-content");
            // Same wiring as the first switch, but for contractedFundingIsChecked; the bank
            // drop-down that follows lists the shared LocalData options.
            BuildFundingSwitch(builder, 116, contractedFundingIsChecked, value => contractedFundingIsChecked = value, () => contractedFundingIsChecked);
            builder.AddMarkupContent(117, "\n");
            BuildPropertyDropDown(builder, 118, "Selecione o Banco");
            builder.CloseElement();
            builder.CloseElement();

            // The class radios share the name "class", so one of A, B or C can be picked. They are
            // the last child of the form-group column, which the next two closes end.
            builder.AddMarkupContent(119,
                "\n<div class=\"form-item form-item-border\"><label class=\"item-name\">Classe</label>\n" +
                "<div class=\"form-check-inline mr-4\"><label for=\"class1\" class=\"form-check\"><input type=\"radio\" name=\"class\" id=\"class1\" class=\"form-check-input\">\n<span>A</span></label></div>\n" +
                "<div class=\" form-check-inline mr-4\"><label for=\"class2\" class=\"form-check\"><input type=\"radio\" name=\"class\" id=\"class2\" class=\"form-check-input\">\n<span>B</span></label></div>\n" +
                "<div class=\"form-check-inline\"><label for=\"class3\" class=\"form-check\"><input type=\"radio\" name=\"class\" id=\"class3\" class=\"form-check-input\">\n<span>C</span></label></div>" +
                "</div>");
            // Closes the form-group column and the form-row opened near the top.
            builder.CloseElement();
            builder.CloseElement();

            // Save and cancel links sit after the form row, inside the form wrapper. They point at
            // "#" and have no click handler.
            builder.AddMarkupContent(120,
                "\n<div class=\"row mt-2\"><div class=\"col-12\"><a href=\"#\" class=\"btn btn-primary btn--rounded mr-3\">Guardar</a>\n" +
                "<a href=\"#\" class=\"btn btn-outline-primary btn--rounded\">Cancelar</a></div></div>");
            // Closes the form wrapper, content, body, card section and outer section, which
            // balances the five elements still open.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a grid of zones whose rows can be dragged to the grid with the target ID.
        /// </summary>
        private void BuildOrderGrid(RenderTreeBuilder builder, int sequence, string id, List<Order> dataSource, string targetId, string headerText)
        {
            // The region scopes the inner sequence numbers, so the frames below can start at 0 on
            // both calls without clashing with the caller's numbers or with each other.
            builder.OpenRegion(sequence);
            // SfGrid is generic over the row type, so DataSource must be a list of Order for the
            // column field below to resolve.
            builder.OpenComponent<SfGrid<Order>>(0);
            builder.AddAttribute(1, "ID", id);
            builder.AddAttribute(2, "DataSource", dataSource);
            // Row dragging, together with the drop settings below, lets rows move between the two
            // grids. With multiple selection, several rows can be dragged at once.
            builder.AddAttribute(3, "AllowRowDragAndDrop", true);
            builder.AddAttribute(4, "AllowSelection", true);
            // Paging is off, so every row (75 in the first grid) sits in one list that scrolls
            // inside the fixed 300 height.
            builder.AddAttribute(5, "AllowPaging", false);
            builder.AddAttribute(6, "AllowSorting", true);
            builder.AddAttribute(7, "Height", "300");
            // Grid settings are supplied as child components inside a render fragment, which has
            // its own sequence space, so numbering restarts at 0.
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                gridBuilder.OpenComponent<GridSelectionSettings>(0);
                gridBuilder.AddAttribute(1, "Type", SelectionType.Multiple);
                gridBuilder.CloseComponent();
                gridBuilder.AddMarkupContent(2, "\n");
                gridBuilder.OpenComponent<GridRowDropSettings>(3);
                // TargetID names the other grid's ID, and dropping depends on the two strings
                // being identical.
                gridBuilder.AddAttribute(4, "TargetID", targetId);
                gridBuilder.CloseComponent();
                gridBuilder.AddMarkupContent(5, "\n");
                gridBuilder.OpenComponent<GridColumns>(6);
                gridBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(columnsBuilder =>
                {
                    columnsBuilder.OpenComponent<GridColumn>(0);
                    // Field is looked up by name on Order, so it must match the property name
                    // exactly. The header text is the label the caller passes in.
                    columnsBuilder.AddAttribute(1, "Field", "OrderID");
                    columnsBuilder.AddAttribute(2, "HeaderText", headerText);
                    // Marks OrderID as the key the grid uses to identify rows.
                    columnsBuilder.AddAttribute(3, "IsPrimaryKey", true);
                    columnsBuilder.AddAttribute(4, "Width", "120");
                    columnsBuilder.CloseComponent();
                }));
                gridBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders a drop-down list bound to the property data.
        /// </summary>
        private void BuildPropertyDropDown(RenderTreeBuilder builder, int sequence, string placeholder)
        {
            builder.OpenRegion(sequence);
            // TValue is string, which matches the type of Property.ID; the field settings below
            // name ID as the value field.
            builder.OpenComponent<SfDropDownList<string, Property>>(0);
            builder.AddAttribute(1, "PopupHeight", "350px");
            builder.AddAttribute(2, "PopupWidth", "300px");
            builder.AddAttribute(3, "Width", "300px");
            builder.AddAttribute(4, "Placeholder", placeholder);
            // Every drop-down receives the same LocalData instance, so changing that list affects
            // all four.
            builder.AddAttribute(5, "DataSource", (IEnumerable<Property>)LocalData);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(fieldsBuilder =>
            {
                // Field settings map the Value and Text roles to property names given as strings,
                // so renaming ID or Text on Property breaks the mapping without a compile error.
                fieldsBuilder.OpenComponent<DropDownListFieldSettings>(0);
                fieldsBuilder.AddAttribute(1, "Value", "ID");
                fieldsBuilder.AddAttribute(2, "Text", "Text");
                fieldsBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders a switch bound to a funding flag.
        /// </summary>
        private void BuildFundingSwitch(RenderTreeBuilder builder, int sequence, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
        {
            builder.OpenRegion(sequence);
            // SfSwitch is typed on bool, so Checked, CheckedChanged and CheckedExpression all
            // carry bool values.
            builder.OpenComponent<SfSwitch<bool>>(0);
            builder.AddAttribute(1, "CssClass", "bar-color");
            builder.AddAttribute(2, "Checked", value);
            // Creating the callback with this as receiver makes it run setValue and then re-render
            // this component.
            builder.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
            // The expression pairs with Checked and CheckedChanged in Blazor's usual two-way
            // binding pattern, naming the same field that setValue writes.
            builder.AddAttribute(4, "CheckedExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
