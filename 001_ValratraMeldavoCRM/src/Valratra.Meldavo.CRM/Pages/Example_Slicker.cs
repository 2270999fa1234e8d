/*
 * Renders a static date-picker demo page and then hands its markup to a JavaScript slider.
 * BuildRenderTree emits the whole page as one raw HTML frame: a breadcrumb back to /theme, a
 * titled card, and a slick-date-picker container holding twelve day buttons. Once that HTML is in
 * the DOM, OnAfterRenderAsync calls initializeSlicker, and only on the component's first render.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Components
{
    /// <summary>
    /// The Route attribute makes the class a page reachable at this path. No route parameters are
    /// read, so every visit renders the same content.
    /// </summary>
    [Route("/Templates/Example/Slicker")]
    public class ExampleSlicker : ComponentBase
    {
        /// <summary>
        /// Filled by dependency injection before the component renders. It is used only from
        /// OnAfterRenderAsync, where the rendered elements already exist in the browser.
        /// </summary>
        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        /// <summary>
        /// Emits a single markup frame at sequence 0. Because the string is constant, every later
        /// render diffs equal to the previous one, so Blazor issues no DOM edits for this subtree
        /// and does not overwrite what the slider script has done to it.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The twelve buttons run Monday to Sunday and then Monday to Friday again, and all
            // show the same fixed 19 Mar text; no date is computed. Each has type="button", so it
            // cannot submit an enclosing form, and all share the name day-picker. No Blazor click
            // handlers are bound to them.
            builder.AddMarkupContent(0, @"<section class=""card--center card--xl"">
    <section class=""page-breadcrumb"">
        <div class=""mt-2 page-breadcrumb__inner"">
            <span class=""page-breadcrumb__item""><a href=""/theme"">Theme</a></span>
        </div>
    </section>

    <section class=""card"">
        <div class=""card__header grid-header-page"">
            <div class=""header-left"">
                <div class=""header-left__inner"">
                </div>
            </div>
            <div class=""text-center header-center"">
                <h1 class=""page-title"">Theme Slick Slider</h1>
            </div>
            <div class=""header-right"">
                <div class=""header-right__inner"">
                </div>
            </div>
        </div>
        <div></div>
        <div class=""card__body"">
            <div class=""card__content"">
                <article class=""m-4"">
                    <h2 class=""text-center subtitle mb-3"">Date Picker Slick</h2>
                    <div class=""row content my-4"">

                        <div class=""col-12"">
                            <div class=""slick-date-picker"">
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">segunda</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">terça</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">quarta</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">quinta</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">sexta</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">sábado</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">domingo</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">segunda</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">terça</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">quarta</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">quinta</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>
                                <div>
                                    <button type=""button"" class=""btn day-picker"" name=""day-picker"">
                                        <div class=""date-content py-2"">
                                            <p class=""week-label"">sexta</p>
                                            <h3 class=""my-1"">19</h3>
                                            <p>Mar</p>
                                        </div>
                                    </button>
                                </div>

                            </div>
                        </div>
                    </div>

                </article>
            </div>
        </div>
    </section>
</section>");
        }

        /// <summary>
        /// Runs after each render. The interop call is awaited, so an error thrown by the script,
        /// or a missing global function, surfaces here as a JSException.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // firstRender is true only on a component instance's first render. Navigating away and
            // back creates a new instance, so the slider is initialized again on the freshly
            // rendered container.
            if (firstRender)
            {
                // initializeSlicker must be reachable from the browser's global scope. The object
                // return type only lets the call complete, and the result is discarded.
                await jsRuntime.InvokeAsync<object>("initializeSlicker");
            }
        }

    }
}
