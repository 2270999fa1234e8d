/*
 * Serves a fixed page of static HTML at its route, and swaps it for a tall empty placeholder when
 * the viewport is in the small breakpoint range. BuildRenderTree nests a MediaQuery inside a
 * MediaQueryList. The query's Matched or Unmatched fragment decides which of the two markup
 * constants is emitted. After rendering, OnAfterRenderAsync calls a browser-side carousel
 * initializer once, then writes two sample Serilog entries on every render.
 */
using System.Threading.Tasks;
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.BlankPage
{
    [Route("/Templates/BlankPage/blank-page-small")]
    public class BlankPageSmall : ComponentBase
    {
        /// <summary>
        /// Shown instead of the full page on small screens; the empty div only reserves vertical
        /// space.
        /// </summary>
        private const string SmallScreenMarkup = @"<section><div style=""min-height: 1000px""></div></section>";

        /// <summary>
        /// Inserted as raw, unescaped HTML through AddMarkupContent, so its buttons, links and
        /// dropdown have no C# handlers attached.
        /// </summary>
        private const string PageMarkup = @"<section class=""card--center card--md"">
    <section class=""page-breadcrumb"">
        <div class=""mt-2 page-breadcrumb__inner"">
            <span class=""page-breadcrumb__item""><a href=""/docs"">ixneVel Docs</a></span>
        </div>
    </section>

    <section class=""card"">
        <div class=""card__header grid-header-page"">
            <div class=""header-left"">
                <div class=""header-left__inner"">
                    <button class=""btn btn-primary btn--rounded btn-sm"">
                        <i class=""far fa-plus""></i> Main action
                    </button>
                </div>
            </div>
            <div class=""text-center header-center"">
                <h1 class=""page-title"">Page Title</h1>
            </div>
            <div class=""header-right"">
                <div class=""header-right__inner"">
                    <div class=""dropdown"">
                        <button class=""btn btn-light dropdown-toggle btn-sm btn--rounded"" type=""button"" id=""dropdownMenuButton1"" data-bs-toggle=""dropdown"" aria-expanded=""false"">
                            Secondary actions
                        </button>
                        <ul class=""dropdown-menu dropdown-menu-right"" aria-labelledby=""dropdownMenuButton1"">
                            <li><a class=""dropdown-item"" href=""#"">Action</a></li>
                            <li><a class=""dropdown-item"" href=""#"">Another action</a></li>
                            <li><a class=""dropdown-item"" href=""#"">Something else here</a></li>
                        </ul>
                    </div>
                </div>
            </div>
        </div>
        <div class=""card__body"">
            <div class=""card__content"">
                <section>
                    <section class=""m-4 mb-0 d-flex justify-content-around"">
                        <a href=""/blank-page-full"" class=""btn btn-light btn--rounded"">
                            <i class=""fas fa-arrow-left""></i> Back
                        </a>
                    </section>
                    <div class=""m-4 text-center"">
                        <p>As margens são aplicadas elemento a elemento, normalmente com a
                            class=""m-4""<br>Desta
                            forma podemos ter elementos que ocupem o cartão completo</p>
                    </div>
                </section>
            </div>
        </div>
    </section>
</section>";

        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        bool firstRender = true;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers are fixed literals so the renderer's diff can match frames
            // between renders; they must not be computed at runtime.
            builder.OpenComponent<MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(listBuilder =>
            {
                listBuilder.OpenComponent<MediaQuery>(2);
                listBuilder.AddAttribute(3, "Media", Breakpoints.SmallDown);
                // For example, a phone-width viewport matches SmallDown and gets only the 1000px
                // spacer, while a desktop-width viewport falls to Unmatched and gets PageMarkup.
                listBuilder.AddAttribute(4, "Matched", (RenderFragment)(matched => matched.AddMarkupContent(5, SmallScreenMarkup)));
                listBuilder.AddAttribute(6, "Unmatched", (RenderFragment)(unmatched => unmatched.AddMarkupContent(7, PageMarkup)));
                listBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Blazor passes true only on this instance's first render, so the initializer runs
            // once even though this method runs after every render.
            if (firstRender)
            {
                // The call sits here because the DOM exists only after rendering;
                // initializeCarousel must be defined on the browser's window object, or
                // InvokeAsync throws a JSException.
                await jsRuntime.InvokeAsync<object>("initializeCarousel");

            }

            // Outside the firstRender check, so both entries repeat each time the component
            // re-renders.
            Serilog.Log.Information("Some common Information level log message");
            // The placeholder has no @ prefix, so Serilog stores the anonymous object by its
            // ToString form under the property detail rather than destructuring Data1 and Data2.
            Serilog.Log.Warning("Sample of a structured Warning log message {detail}", new { Data1 = 2, Data2 = "some warning!" });
        }
    }
}
