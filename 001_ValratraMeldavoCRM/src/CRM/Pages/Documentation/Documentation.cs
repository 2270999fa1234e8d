/*
 * Documentation page at "/docs" that adapts to screen width. A MediaQueryList hosts one MediaQuery
 * on "(max-width: 767.98px)", and while that query matches, only an empty 1000px-tall section is
 * shown. At wider widths the page shows a sidebar with DocsMenu next to fixed markup describing
 * page layouts and components, ending with sample radio inputs. After each render
 * OnAfterRenderAsync writes two log entries through the static Serilog logger, and on the first
 * render it also calls a browser-side JavaScript function.
 */
using BlazorPro.BlazorSize;
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Serilog;

namespace Valratra.Meldavo.CRM.Pages.Documentation
{
    [Route("/docs")]
    public class Documentation : ComponentBase
    {
        private int currentCount = 0;
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
            // Each nested fragment gets its own builder parameter, but sequence numbers continue
            // across them and must stay unique within this method.
            __builder2.OpenComponent<global::BlazorPro.BlazorSize.MediaQueryList>(0);
            Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3 = __builder2;
            __builder3.AddAttribute(1, "ChildContent", new RenderFragment((__builder4) =>
            {
                __builder4.OpenComponent<global::BlazorPro.BlazorSize.MediaQuery>(2);
                __builder4.AddAttribute(3, "Media", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>("(max-width: 767.98px)"));
                // Matched renders when the viewport is at most 767.98px wide. The fractional bound
                // sits just below 768px, so the two fragments split the widths without overlap.
                __builder4.AddAttribute(4, "Matched", new RenderFragment((__builder5) =>
                {
                    __builder5.AddMarkupContent(5, "<section><div style=\"min-height: 1000px\"></div></section>");
                }
                ));
                // Unmatched renders the full layout: an aside holding DocsMenu, then the static
                // main content. The two CloseElement calls at the end close the bd-layout div and
                // then the outer card div.
                __builder4.AddAttribute(6, "Unmatched", new RenderFragment((__builder5) =>
                {
                    __builder5.OpenElement(7, "div");
                    __builder5.AddAttribute(8, "class", "card--center card");
                    __builder5.OpenElement(9, "div");
                    __builder5.AddAttribute(10, "class", "bd-layout");
                    __builder5.OpenElement(11, "aside");
                    __builder5.AddAttribute(12, "class", "bd-sidebar");
                    __builder5.OpenComponent<DocsMenu>(13);
                    __builder5.CloseComponent();
                    __builder5.CloseElement();
                    __builder5.AddMarkupContent(14, "\r\n                    ");
                    __builder5.AddMarkupContent(15, @"<main class=""order-1 me-4""><h1 class=""mt-4 bd-title"">Summary</h1>
                        <p>Here you can see how to work and build components inside Blend Producer Project, just
                            navigate through the side menu and copy the code snipets.</p>
                        <h2 class=""mt-5"">Layout</h2>
                        <p>When creating a new page always use one of the pages included on the layout.</p>
                        <p>You can choose between:</p>
                        <ul><li>Small Page (ex.: one column small form)</li>
                            <li>Normal page (ex.: normal form)</li>
                            <li>Large page (ex.: Content detail pages)</li>
                            <li>Full page (ex.: lists and tables)</li></ul>
                        <h2 class=""mt-5"">Components</h2>
                        <p>Copy and use the following components:</p>
                        <ul><li>Buttons</li>
                            <li>Cards</li></ul>
                        <div class=""form-check""><input class=""form-check-input"" type=""radio"" name=""flexRadioDefault"" id=""flexRadioDefault1"">
                            <label class=""form-check-label"" for=""flexRadioDefault1"">
                                Default radio
                            </label></div>
                        <div class=""form-check""><input class=""form-check-input"" type=""radio"" name=""flexRadioDefault"" id=""flexRadioDefault2"" checked>
                            <label class=""form-check-label"" for=""flexRadioDefault2"">
                                Default checked radio
                            </label></div></main>");
                    __builder5.CloseElement();
                    __builder5.CloseElement();
                }
                ));
                __builder4.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // On the first render only, once the page's elements exist in the browser, this
            // invokes the JavaScript function "initializeCarousel". InvokeAsync throws if that
            // function is not defined on the page.
            if (firstRender)
            {
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }
            // These two entries are written after every render, not only the first, so each
            // re-render adds one Information line and one Warning line.
            Serilog.Log.Information("Some common Information level log message");
            // The {detail} placeholder takes the anonymous object. Without the @ prefix, Serilog
            // records it by its ToString text rather than as a structured set of properties.
            Serilog.Log.Warning("Sample of a structured Warning log message {detail}", new
            {
                Id = 2,
                Detail = "some warning!"
            });
        }

        [Inject]
        private IJSRuntime jsRuntime { get; set; }
        private bool firstRender = true;
    }
}
