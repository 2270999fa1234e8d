/*
 * Shows one of two layouts depending on viewport width. A BlazorSize MediaQueryList wraps a single
 * MediaQuery whose Matched fragment, used on narrow screens, is a tall empty placeholder. Its
 * Unmatched fragment, used on wider screens, is a showcase card with a main action, a dropdown of
 * secondary actions and links to the blank page templates. After rendering, the page starts a
 * carousel through JavaScript once and writes two sample entries through the static Serilog
 * logger.
 */
using System.Threading.Tasks;
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Serilog;

namespace Valratra.Meldavo.CRM.Pages.Templates.Components
{
    [Route("/Templates/components")]
    public class ComponentsPage : ComponentBase
    {
        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MediaQueryList>(0);
            // The MediaQuery is nested as the list's ChildContent. Sequence numbers only need to
            // be stable within each fragment's own code, so 5 and 7 are used inside the two
            // fragment fields below while this builder skips 5.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(queryBuilder =>
            {
                queryBuilder.OpenComponent<MediaQuery>(2);
                // Viewports up to 767.98px wide match and get mobileMatched. At 768px and wider
                // the query fails and desktopUnmatched is rendered instead.
                queryBuilder.AddAttribute(3, "Media", "(max-width: 767.98px)");
                queryBuilder.AddAttribute(4, "Matched", mobileMatched);
                queryBuilder.AddAttribute(6, "Unmatched", desktopUnmatched);
                queryBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Runs after every render. The firstRender guard makes initializeCarousel, a global
        /// function the page must provide, run once after the markup exists, and if that function
        /// is not defined the awaited call throws a JSException. The two log calls sit outside the
        /// guard and repeat on each render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }

            Log.Information("Some common Information level log message");
            // The anonymous object fills the {detail} placeholder, and without the @ prefix
            // Serilog records it as its ToString() text rather than as structured properties.
            Log.Warning("Sample of a structured Warning log message {detail}", new { Id = 2, Message = "some warning!" });
        }


        /// <summary>
        /// Both fragments are instance fields created once per component, so the same delegates are
        /// handed to MediaQuery on every render, and neither reads instance state.
        /// </summary>
        RenderFragment mobileMatched = builder =>
            builder.AddMarkupContent(5, @"<section>
        <div style=""min-height: 1000px""></div>
    </section>");

        RenderFragment desktopUnmatched = builder =>

            builder.AddMarkupContent(7, @"<section class=""card card--center card--lg"">
            <div class=""card__header grid-header-page"">
                <div class=""header-left"">
                    <button class=""btn btn-primary btn--rounded btn-sm"">
                        <i class=""far fa-plus""></i> Main action
                    </button>
                </div>
                <div class=""text-center header-center"">
                    <h1 class=""page-title"">Page Title</h1>
                </div>
                
                <div class=""header-right"">
                    <div class=""dropdown"">
                        <button class=""btn btn-light dropdown-toggle btn-sm btn--rounded"" type=""button""
                                id=""dropdownMenuButton"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false"">
                            Secondary actions
                        </button>
                        <div class=""dropdown-menu dropdown-menu-right"" aria-labelledby=""dropdownMenuButton"">
                            <a class=""dropdown-item"" href=""#"">Action</a>
                            <a class=""dropdown-item"" href=""#"">Another action</a>
                            <a class=""dropdown-item"" href=""#"">Something else here</a>
                        </div>
                    </div>
                </div>
            </div>
            <div class=""card__body"">
                <div class=""card__content"">
                    <section class=""m-4 mb-0 text-center"">
                        <p>As margens são aplicadas elemento a elemento, normalmente com a class=""m-4""<br>Desta
                            forma podemos ter elementos que ocupem o cartão completo</p>
                    </section>

                    <article class=""m-4 mb-0"">
                        <h2 class=""text-center subtitle"">Page Templates</h2>
                        <section class=""d-flex justify-content-evenly"">
                            <a href=""/blank-page-full"" class=""btn btn-light btn--rounded"">Full Page</a>
                            <a href=""/blank-page-large"" class=""btn btn-light btn--rounded"">Large Page</a>
                            <a href=""/blank-page-normal"" class=""btn btn-light btn--rounded"">Normal Page</a>
                            <a href=""/blank-page-small"" class=""btn btn-light btn--rounded"">Small Page</a>
                        </section>
                    </article>
                    
                    <article class=""m-4 mb-0"">
                        <h2 class=""text-center subtitle"">Page Templates</h2>
                        <section class=""d-flex justify-content-evenly"">
                            <a href=""#"" class=""btn btn-primary btn--rounded"">Full Page</a>
                        </section>
                    </article>
                </div>
            </div>
        </section>");

    }
}
