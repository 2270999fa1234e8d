/*
 * Shows a button that displays a Syncfusion spinner overlay for two seconds, above a fixed no-data
 * message. ClickHandler sets VisibleProperty, which BuildRenderTree passes to SfSpinner, and
 * clears it again after Task.Delay.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Spinner;


namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    [Route("/Templates/Buyers/Spinner")]
    public class Spinner : ComponentBase
    {
        #region Properties

        /// <summary>
        /// Drives the spinner's Visible attribute; it stays false until the button is clicked.
        /// </summary>
        private bool VisibleProperty { get; set; }

        #endregion Properties

        #region Methods

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<SfButton>(1);
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClickHandler));
            builder.AddAttribute(3, "ChildContent", new RenderFragment(content => content.AddContent(4, "Show/Hide Spinner")));
            builder.CloseComponent();

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "id", "container");
            builder.OpenComponent<SfSpinner>(8);
            builder.AddAttribute(9, "CssClass", "e-spin-overlay");
            builder.AddAttribute(10, "Visible", VisibleProperty);
            // Writes back visibility changes reported by the spinner, which keeps this property
            // and the spinner in step.
            builder.AddAttribute(11, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => VisibleProperty = value));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(12, "\r\n<br>\r\n\r\n");
            builder.AddMarkupContent(13,
                "<div class=\"not-found-container text-center\"><img src=\"assets/data_not_found.svg\">\r\n" +
                "<h4>No data to display</h4>\r\n" +
                "<a href=\"#\" class=\"btn btn-primary btn--rounded px-5 my-2\">Homepage</a></div>");
        }

        /// <summary>
        /// Because the handler is an async EventCallback, Blazor re-renders once at the first
        /// await, which shows the spinner, and again when the task finishes, which hides it. Each
        /// click runs its own delay: with clicks at 0s and 1.5s, the first call hides the spinner
        /// at 2s and the second sets false again at 3.5s.
        /// </summary>
        private async Task ClickHandler()
        {
            this.VisibleProperty = true;
            await Task.Delay(2000);
            this.VisibleProperty = false;
        }

        #endregion Methods
    }
}
