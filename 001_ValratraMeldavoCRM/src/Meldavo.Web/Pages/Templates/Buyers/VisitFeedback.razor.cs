/*
 * Renders an editable visit-feedback form from static HTML fragments and Syncfusion components.
 * BuildRenderTree opens a chain of nested sections and divs and adds the header markup. Inside, it
 * adds six 1–5 radio groups from RatingChoice, a switch bound two-way to isChecked, and three
 * multiline text boxes via AddFeedbackText. It then appends the button row and closes the open
 * elements in reverse order. The switch is the only input tied to component state; the radio
 * groups and text boxes are bound to no field.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Inputs;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    [Route("/Templates/Buyers/VisitFeedback")]
    public class VisitFeedback : ComponentBase
    {
        /// <summary>
        /// Backs the switch between the "Não" and "Sim" labels. It starts true, so the switch first
        /// renders on, and CheckedChanged writes each toggle back here.
        /// </summary>
        bool isChecked = true;

        private const string HeaderMarkup =
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\r\n" +
            "<div class=\"text-center header-center\"><h1 class=\"page-title\">Visit Feedback</h1></div>\r\n" +
            "<div class=\"header-right\"><div class=\"header-right__inner\"><div class=\"dropdown\"><button class=\"btn btn-light dropdown-toggle btn-sm btn--rounded\" type=\"button\" id=\"dropdownMenuButton\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\nMais ações\r\n</button>\r\n" +
            "<div class=\"dropdown-menu dropdown-menu-right\" aria-labelledby=\"dropdownMenuButton\"><a class=\"dropdown-item\" href=\"#\">Action</a>\r\n" +
            "<a class=\"dropdown-item\" href=\"#\">Another action</a>\r\n" +
            "<a class=\"dropdown-item\" href=\"#\">Something else here</a></div></div></div></div></div>\r\n" +
            "<div></div>\r\n";

        private const string ButtonsMarkup =
            "<div class=\"row my-5\"><div class=\"col-12\"><button type=\"button\" class=\"btn btn-primary btn--rounded\">Guardar</button>\r\n\r\n" +
            "<a href=\"#\" class=\"btn btn-outline-primary btn--rounded\">Cancelar</a></div></div>";

        /// <summary>
        /// Builds a label and a button group of five radio inputs numbered 1 to 5. They share
        /// groupName, so the browser allows one choice per group. Each input id is idPrefix plus
        /// its number, and the matching label's "for" repeats it so clicking the label selects the
        /// input. Example: idPrefix "btnRadioPrice" yields ids btnRadioPrice1 through
        /// btnRadioPrice5. groupName and idPrefix must differ between calls, or groups merge and
        /// labels target the wrong input. Title and class are appended unencoded.
        /// </summary>
        private static string RatingChoice(string title, string labelCssClass, string groupName, string idPrefix)
        {
            var markup = new StringBuilder();
            markup.Append("<div class=\"col-12\"><label class=\"").Append(labelCssClass).Append("\">").Append(title).Append("</label>\r\n");
            markup.Append("<div class=\"btn-group\" role=\"group\">");
            for (int i = 1; i <= 5; i++)
            {
                markup.Append("<input type=\"radio\" class=\"btn-check\" name=\"").Append(groupName).Append("\" id=\"").Append(idPrefix).Append(i).Append("\" autocomplete=\"off\">\r\n");
                markup.Append("<label class=\"btn btn-radio-primary\" for=\"").Append(idPrefix).Append(i).Append("\">").Append(i).Append("</label>\r\n");
            }
            markup.Append("</div></div>\r\n");
            return markup.ToString();
        }

        /// <summary>
        /// Wraps its frames in a region so the inner sequence numbers 0–5 are scoped to it. That
        /// lets the three calls reuse them without clashing with the caller's own 0–5, while the
        /// outer sequence tells the calls apart when diffing.
        /// </summary>
        private static void AddFeedbackText(RenderTreeBuilder builder, int sequence, string label)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12 text-start");
            builder.AddMarkupContent(2, "<label class=\"mt-4\">" + label + "</label>\r\n");
            // Multiline gives a textarea, and FloatLabelType.Auto floats any placeholder when
            // focused. No Value is bound, so typed text stays in the component only.
            builder.OpenComponent<SfTextBox>(3);
            builder.AddAttribute(4, "Multiline", true);
            builder.AddAttribute(5, "FloatLabelType", FloatLabelType.Auto);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Sequence numbers are literal and rise with source position. Blazor matches frames
        /// between renders by them, so they must stay constant and unique here. A new frame needs
        /// its own unused number rather than a computed one.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");
            builder.AddMarkupContent(2, "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Visit</a></span></div></section>\r\n");
            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "card");
            builder.AddMarkupContent(5, HeaderMarkup);
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "card__body");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "card__content");
            builder.OpenElement(10, "section");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "container");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "feedback-content");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "row mb-4 mt-4 text-center");

            builder.AddMarkupContent(17, RatingChoice("Área", "item-name", "btnradio-area", "btnRadioArea"));
            builder.AddMarkupContent(18, RatingChoice("Acabamentos", "label-radio mt-4", "btnradio", "btnradio"));
            builder.AddMarkupContent(19, RatingChoice("Localização", "label-radio mt-4", "btnradio-local", "btnRadioLocal"));
            builder.AddMarkupContent(20, RatingChoice("Apresentação", "label-radio mt-4", "btnradio-presentation", "btnRadioPresentation"));
            builder.AddMarkupContent(21, RatingChoice("Preço", "label-radio mt-4", "btnradio-price", "btnRadioPrice"));
            builder.AddMarkupContent(22, RatingChoice("Apreciação Global", "label-radio mt-4", "btnradio-appreciation", "btnRadioAppreciation"));

            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "col-12 text-start");
            builder.AddMarkupContent(25, "<label class=\"mt-4 mb-2\">Comprava o imóvel?</label>\r\n");
            builder.AddMarkupContent(26, "<span class=\"text-dark\">Não</span>\r\n");
            // CheckedChanged is created with this as receiver, so each toggle both updates
            // isChecked and re-renders the component. CheckedExpression tells the switch which
            // field it is bound to, the same triple that @bind-Checked produces.
            builder.OpenComponent<SfSwitch<bool>>(27);
            builder.AddAttribute(28, "CssClass", "bar-color");
            builder.AddAttribute(29, "Checked", isChecked);
            builder.AddAttribute(30, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { isChecked = value; }));
            builder.AddAttribute(31, "CheckedExpression", (Expression<Func<bool>>)(() => isChecked));
            builder.CloseComponent();
            builder.AddMarkupContent(32, "<span class=\"text-dark\">Sim</span>");
            builder.CloseElement();

            AddFeedbackText(builder, 33, "O que mais gostou?");
            AddFeedbackText(builder, 34, "O que menos gostou?");
            AddFeedbackText(builder, 35, "Observações");
            // Closes the centered row opened at sequence 15, so the button row lands below it
            // inside feedback-content.
            builder.CloseElement();

            builder.AddMarkupContent(36, ButtonsMarkup);
            // These seven closes unwind, in order, feedback-content, container, the inner section,
            // card__content, card__body, the card section and the outer section. The count must
            // match the opens above it.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }

}
