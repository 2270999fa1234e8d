/*
 * Renders the desktop layout of a two-field entry form, with Nome and Número de Contribuinte text
 * boxes, and hides it on viewports that match the CSS breakpoint. BuildRenderTree wraps a
 * MediaQueryList, and BuildMediaQuery adds a MediaQuery whose Matched fragment is empty and whose
 * Unmatched fragment calls BuildDesktopContent. The content is built element by element rather
 * than as one markup string, so that Syncfusion SfTextBox components can sit inside the static
 * layout.
 */
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Inputs;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{

    [Route("/Templates/Buyers/RiskAnalysisCompany")]
    public class RiskAnalysisCompany : ComponentBase
    {
        #region Properties

        [Inject] IJSRuntime jsRuntime { get; set; }

        #endregion Properties

        #region Methods

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", new RenderFragment(BuildMediaQuery));
            builder.CloseComponent();
        }

        private void BuildMediaQuery(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MediaQuery>(2);
            // Viewports up to 767.98px wide match and render nothing; wider ones render the form.
            builder.AddAttribute(3, "Media", "(max-width: 767.98px)");
            builder.AddAttribute(4, "Matched", new RenderFragment(_ => { }));
            builder.AddAttribute(5, "Unmatched", new RenderFragment(BuildDesktopContent));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each OpenElement must be paired with a CloseElement in reverse order. Markup strings are
        /// used only for leaf fragments that contain no components.
        /// </summary>
        private void BuildDesktopContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(6, "section");
            builder.AddAttribute(7, "class", "card--center card--xl");
            builder.AddMarkupContent(8, "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">breadcrumb</a></span></div></section>\r\n");

            builder.OpenElement(9, "section");
            builder.AddAttribute(10, "class", "card");
            builder.AddMarkupContent(11, "<div class=\"card__header bg-light p-4\"><div class=\"row text-center\"><div class=\"col-12\"><h4 class=\"mb-0\"> Adicionar Intervenientes</h4></div></div></div>\r\n");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "card__body");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "card__content");
            builder.OpenElement(16, "section");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "m-5");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row");

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "col-12 col-md-6");
            builder.AddMarkupContent(23, "<label class=\"w-100\">Nome</label>\r\n");
            // Only a placeholder is set; with no Value or ValueChanged attribute, the typed text
            // stays inside the text box and this component never reads it.
            builder.OpenComponent<SfTextBox>(24);
            builder.AddAttribute(25, "Placeholder", "Nome");
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "col-12 col-md-6");
            builder.AddMarkupContent(29, "<label class=\"w-100\">Número de Contribuinte</label>\r\n");
            builder.OpenComponent<SfTextBox>(30);
            builder.AddAttribute(31, "Placeholder", "Número de Contribuinte");
            builder.CloseComponent();
            builder.CloseElement();

            // These seven calls close the elements opened before the first column, innermost
            // first: the row, the m-5 div, the section, card__content, card__body, the card
            // section and then the outer section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        #endregion Methods
    }
}
