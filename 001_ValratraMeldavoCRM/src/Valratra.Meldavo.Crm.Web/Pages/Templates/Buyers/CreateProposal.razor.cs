/*
 * Renders a fixed Blazor form for creating a buyer's purchase proposal by building the render tree
 * in code. BuildRenderTree lays out the page in one pass, mixing static HTML chunks with
 * Syncfusion text boxes, switches and dropdowns made by small helpers. Each helper wraps its
 * output in a region, so its inner sequence numbers can restart at zero without clashing with the
 * caller's. Four boolean fields hold the switch states: a toggle writes its field through a
 * callback bound to this component, which re-renders and reads the field again. Two dropdowns take
 * their items from in-memory lists built when the component is created.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    /// <summary>
    /// Makes the component a routable page at this path, with no route parameters.
    /// </summary>
    [Route("/Templates/Buyers/CreateProposal")]

    public class CreateProposal : ComponentBase
    {
        /// <summary>
        /// Image source used by the property card in BuildRenderTree and by every dropdown row and
        /// value drawn by RenderReference. A const is implicitly static, so the static
        /// RenderReference can read it.
        /// </summary>
        private const string PropertyImageUrl = "https://cdn.realty.example/assets/images/img-8517_da1b6c4f-6900-4410-beea-8088310c9f5c.jpg?width=560&h=429&mode=crop&scale=both&quality=85";

        /// <summary>
        /// Switch states. Each is read by AddSwitch at render time and overwritten by that switch's
        /// CheckedChanged callback. This one starts false, while the other three start true, so
        /// those three switches render checked on first load.
        /// </summary>
        bool outsideIsChecked = false;
        bool fundingIsChecked = true;
        bool contractedFundingIsChecked = true;

        bool depositIsChecked = true;

        /// <summary>
        /// Items for the reference dropdown, six in all. RenderReference shows only ReferenceID,
        /// next to the shared image.
        /// </summary>
        private List<ReferenceData> Data = new List<ReferenceData>
         {
 new ReferenceData { ReferenceID = "REF: 1867812673", Eimg="7"},
                new ReferenceData { ReferenceID = "REF: 1867812673", Eimg = "1" },
              new ReferenceData { ReferenceID = "REF: 1867812673", Eimg = "3" },
              new ReferenceData { ReferenceID = "REF: 1867812673", Eimg = "2" },
              new ReferenceData { ReferenceID = "REF: 1867812673", Eimg = "6" },
              new ReferenceData { ReferenceID = "REF: 1867812673", Eimg = "9" }
               
             
        };
        /// <summary>
        /// Row type for the reference dropdown. ReferenceID is the text shown in both the item and
        /// value templates.
        /// </summary>
        public class ReferenceData
        {
            public string ReferenceID { get; set; }
            public string Eimg { get; set; }
        }

        /// <summary>
        /// Items for the bank dropdown. With the field mapping in AddBankDropDown, picking the row
        /// that shows "Usado" sets the dropdown's value to "PropertyStatus1".
        /// </summary>
        private List<Property> LocalData = new List<Property> {

             new Property { ID= "PropertyStatus1", Text= "Usado"},
             new Property { ID = "PropertyStatus2", Text= "Nova Construção" },
             new Property { ID = "PropertyStatus3", Text= "Bom estado" }
           
            };

        public class Property
        { public string ID { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Every OpenElement must be matched by a CloseElement in nesting order. Sequence numbers
        /// are literals that rise through the method, so each call site keeps the same number on
        /// every render and the diff can match nodes. Each helper call takes a single outer number,
        /// and its region scopes the numbers it uses inside.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");
            builder.AddMarkupContent(2, "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Compradores</a></span>\r\n            <span class=\"page-breadcrumb__item\"><a href=\"/theme\">724005</a></span></div></section>\r\n    ");
            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "card");
            builder.AddMarkupContent(5, "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\r\n            <div class=\"text-center header-center\"><h1 class=\"page-title\">Criar Proposta</h1></div>\r\n            <div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>\r\n        <div></div>\r\n        ");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "card__body");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "card__content");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "create-proposal-content");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row");
            // The fourth argument is a placeholder, so the hint shows inside the empty box while
            // the label text sits above it.
            AddTextBoxField(builder, 14, "col-12 col-md-4 mb-4 mb-md-0", "Escolha o imóvel por referência", "Introduza a referência");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-12 col-md-4 mb-4 mb-md-0");
            builder.AddMarkupContent(17, "<label for=\"exampleFormControlSelect1\">Ou dos seus cruzamentos favoritos</label>\r\n\r\n                            ");
            AddReferenceDropDown(builder, 18);
            builder.CloseElement();
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "col-12 col-md-4 mb-4");
            builder.AddMarkupContent(21, "<label>Ou imóvel fora da rede</label>\r\n                            ");
            // Passes both the current field value, for display, and a setter lambda, for writes.
            // The third argument is the field expression the switch's CheckedExpression parameter
            // receives.
            AddSwitch(builder, 22, outsideIsChecked, value => outsideIsChecked = value, () => outsideIsChecked);
            builder.CloseElement();
            // Closes the row that holds the three property-selection columns.
            builder.CloseElement();

            // Static property card. Its price and reference are fixed text, and only the image
            // source comes from the constant.
            builder.AddMarkupContent(23, $"<div class=\"row content mb-4 mt-md-4\"><div class=\"col-7 col-md-4\"><div class=\"property-top-details\"><div class=\"property-img\"><img src=\" {PropertyImageUrl}\"></div>\r\n                                <div class=\"property-info text-light\"><p class=\"property-price\">250 000€</p>\r\n                                    <p class=\"property-ref\">REF C23434342</p></div></div></div></div>\r\n\r\n\r\n\r\n\r\n                    <br>\r\n                    <br>\r\n                    <br>\r\n                    ");

            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "row");
            builder.AddMarkupContent(26, "<div class=\"col-12 my-3\"><h4>Introduza os dados do imóvel</h4></div>\r\n                        ");
            builder.AddMarkupContent(27, "<div class=\"col-12\"><label>Endereço do anúncio</label></div>\r\n                        ");
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "col-12 col-md-8 mb-4");
            AddTextBox(builder, 30, "Introduza o URL da página do imóvel");
            builder.CloseElement();
            builder.AddMarkupContent(31, "<div class=\"col-12 col-md-4 mb-4\"><a href=\"#\" class=\"btn btn-outline-primary btn--rounded\">Recolher dados do site</a></div>\r\n\r\n                        ");
            AddTextBoxField(builder, 32, "col-12 col-md-6 mb-4", "Referência externa");
            AddTextBoxField(builder, 33, "col-12 col-md-8  mb-4", "Tipo de imóvel");
            AddTextBoxField(builder, 34, "col-12 col-md-6 mb-4", "Preço");
            // Setting multiline makes AddTextBox also set a floating label type on the box.
            AddTextBoxField(builder, 35, "col-12 col-md-8  mb-4", "Local", multiline: true);
            builder.CloseElement();

            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "row");
            AddTextBoxField(builder, 38, "col-12 col-md-3 mb-4", "Quartos");
            builder.CloseElement();

            builder.OpenElement(39, "div");
            builder.AddAttribute(40, "class", "row");
            AddTextBoxField(builder, 41, "col-12 col-md-3 mb-4", "Casas de Banho");
            builder.CloseElement();

            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "row d-flex");
            AddTextBoxField(builder, 44, "col-12 col-md-3 mb-4", "Área Bruta");
            AddTextBoxField(builder, 45, "col-12 col-md-3 mb-4", "Área Útil");
            builder.CloseElement();

            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "row");
            AddTextBoxField(builder, 48, "col-12 col-md-8  mb-4", "Agência");
            AddTextBoxField(builder, 49, "col-12 col-md-6 mb-4", "Número de contribuinte");
            AddTextBoxField(builder, 50, "col-12 col-md-8  mb-4", "Consultor");
            AddTextBoxField(builder, 51, "col-12 col-md-6 mb-4", "Telefone");
            AddTextBoxField(builder, 52, "col-12 col-md-8  mb-4", "Email");
            builder.CloseElement();

            builder.AddMarkupContent(53, "\r\n\r\n\r\n                    <br>\r\n                    <br>\r\n                    <br>\r\n\r\n\r\n\r\n                    ");

            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "row content my-4");
            // "235 000€" is only placeholder text, not a value, so the field starts empty.
            AddTextBoxField(builder, 56, "col-12 col-md-6", "Valor proposto", "235 000€");
            builder.CloseElement();

            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "row mb-4 payment-terms-content");
            builder.AddMarkupContent(59, "<div class=\"col-12 my-3\"><h4>Condições de Pagamento</h4></div>\r\n                        ");
            AddTextBoxField(builder, 60, "col-12 col-md-6 mb-4", "Valor da Caução", "€");
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "col-12 col-md-6 mb-4");
            builder.AddMarkupContent(63, "<label>Utilizar como método de pagamento</label>\r\n                            ");
            builder.OpenElement(64, "div");
            builder.AddAttribute(65, "class", "switch-btn-content");
            // This switch sits inside an extra wrapper div, unlike the financing switches, which
            // share a flex row with their input.
            AddSwitch(builder, 66, depositIsChecked, value => depositIsChecked = value, () => depositIsChecked);
            builder.CloseElement();
            builder.CloseElement();
            AddTextBoxField(builder, 67, "col-12 mb-4", "Valor a entregar no contrato", "€");
            AddTextBoxField(builder, 68, "col-12 mb-4", "Valor a entregar aquando a conclusão do negócio", "€");
            builder.AddMarkupContent(69, "<div class=\"col-12 my-3\"><h4>Financiamento</h4></div>\r\n                        ");
            builder.AddMarkupContent(70, "<div class=\"col-12\"><label>Necessita de financiamento?</label></div>\r\n                        ");
            builder.OpenElement(71, "div");
            builder.AddAttribute(72, "class", "col-12 d-flex mb-4");
            // The switch and the amount box are siblings in one flex row. The switch state does
            // not change whether the box is rendered.
            AddSwitch(builder, 73, fundingIsChecked, value => fundingIsChecked = value, () => fundingIsChecked);
            AddTextBox(builder, 74, "Valor do Financiamento");
            builder.CloseElement();
            builder.AddMarkupContent(75, "<div class=\"col-12\"><label>Já tem financiamento contratado?</label></div>\r\n                        ");
            builder.OpenElement(76, "div");
            builder.AddAttribute(77, "class", "col-12 d-flex mb-4");
            AddSwitch(builder, 78, contractedFundingIsChecked, value => contractedFundingIsChecked = value, () => contractedFundingIsChecked);
            AddBankDropDown(builder, 79);
            builder.CloseElement();
            AddTextBoxField(builder, 80, "col-12 mb-4", "Outras condições", multiline: true);
            builder.CloseElement();

            builder.AddMarkupContent(81, "<div class=\"row my-4\"><div class=\"col-12\"><button type=\"button\" class=\"btn btn-primary btn--rounded\">Submeter</button>\r\n                            \r\n                            <a href=\"#\" class=\"btn btn-outline-primary btn--rounded  ms-4\">Cancelar</a></div></div>");

            // These five closes end, innermost first, the create-proposal-content div,
            // card__content, card__body, the card section and the outer page section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one SfTextBox. Attributes are added only when they are asked for, so a null
        /// placeholder leaves the component's default in place.
        /// </summary>
        private static void AddTextBox(RenderTreeBuilder builder, int sequence, string placeholder = null, bool multiline = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<SfTextBox>(0);
            if (placeholder != null)
            {
                builder.AddAttribute(1, "Placeholder", placeholder);
            }
            // Only multiline boxes get a float label type. Single-line boxes keep the component
            // default.
            if (multiline)
            {
                // The inner numbers 1 to 3 stay fixed even when some are skipped, which keeps
                // diffing stable between renders.
                builder.AddAttribute(2, "Multiline", true);
                builder.AddAttribute(3, "FloatLabelType", FloatLabelType.Auto);
            }
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps a text box in a column div with a label above it. The label is written as raw
        /// markup, and the box takes inner sequence 3 inside the same region.
        /// </summary>
        private static void AddTextBoxField(RenderTreeBuilder builder, int sequence, string columnClass, string label, string placeholder = null, bool multiline = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", columnClass);
            builder.AddMarkupContent(2, $"<label>{label}</label>\r\n                            ");
            AddTextBox(builder, 3, placeholder, multiline);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Binds a switch in the same way as two-way binding on Checked, by supplying the value,
        /// the change callback and the value expression by hand.
        /// </summary>
        private void AddSwitch(RenderTreeBuilder builder, int sequence, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<SfSwitch<bool>>(0);
            builder.AddAttribute(1, "CssClass", "bar-color");
            builder.AddAttribute(2, "Checked", value);
            // Creating the callback with this as receiver makes the component re-render after
            // setValue runs, so the new field value reaches the switch.
            builder.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
            builder.AddAttribute(4, "CheckedExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Reference picker whose rows and selected value are both drawn by RenderReference, with
        /// different layout classes.
        /// </summary>
        private void AddReferenceDropDown(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<SfDropDownList<string, ReferenceData>>(0);
            builder.AddAttribute(1, "CssClass", "template");
            builder.AddAttribute(2, "DataSource", Data);
            // Index 0 preselects the first entry of Data, so the value template shows a reference
            // before the user picks one.
            builder.AddAttribute(3, "Index", (int?)0);
            // The templates are passed as child content. The nested builder has its own sequence
            // space, so numbering 5 to 7 here does not collide with the outer numbers.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(templates =>
            {
                templates.OpenComponent<DropDownListTemplates<ReferenceData>>(5);
                // ItemTemplate draws each popup row at a fixed 36px height. ValueTemplate fills
                // the input area with the selected reference.
                templates.AddAttribute(6, "ItemTemplate", (RenderFragment<ReferenceData>)(reference =>
                    RenderReference(reference, "d-flex", "height:36px", "reference-dropdown")));
                templates.AddAttribute(7, "ValueTemplate", (RenderFragment<ReferenceData>)(reference =>
                    RenderReference(reference, "dropdown-width d-flex", "width:100%;height:100%;", "reference-dropdown ")));
                templates.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a fragment rather than rendering directly, so both templates can reuse it with
        /// their own class and style strings.
        /// </summary>
        private static RenderFragment RenderReference(ReferenceData reference, string containerClass, string containerStyle, string labelClass) => builder =>
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", containerClass);
            builder.AddAttribute(2, "style", containerStyle);
            builder.AddMarkupContent(3, $"<img class=\"reference-img py-1\" src=\" {PropertyImageUrl}\" height=\"36\">\r\n                                            ");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", labelClass);
            // AddContent writes ReferenceID as text, not as markup.
            builder.AddContent(6, reference.ReferenceID);
            builder.CloseElement();
            builder.CloseElement();
        };

        /// <summary>
        /// Bank picker with fixed popup and input sizes and no preselected index, so the
        /// placeholder shows until the user chooses.
        /// </summary>
        private void AddBankDropDown(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<SfDropDownList<string, Property>>(0);
            builder.AddAttribute(1, "PopupHeight", "350px");
            builder.AddAttribute(2, "PopupWidth", "300px");
            builder.AddAttribute(3, "Width", "300px");
            builder.AddAttribute(4, "Placeholder", "Selecione o Banco");
            builder.AddAttribute(5, "DataSource", LocalData);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(fields =>
            {
                // Maps the dropdown's value to each Property's ID and its display text to Text.
                fields.OpenComponent<DropDownListFieldSettings>(7);
                fields.AddAttribute(8, "Value", "ID");
                fields.AddAttribute(9, "Text", "Text");
                fields.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
