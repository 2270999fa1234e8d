/*
 * Renders a static gallery page of card layouts at its own route, built the same way as the button
 * gallery. A BlazorSize MediaQueryList wraps one MediaQuery that shows an empty 1000px placeholder
 * on viewports up to 767.98px wide and one large markup string otherwise. After rendering, the
 * first render calls a JavaScript function once, and every render writes two Serilog entries.
 */
using System.Threading.Tasks;
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using Serilog;

namespace Valratra.Meldavo.CRM.Pages.Templates.Components
{
    /// <summary>
    /// Routable at this path. No other route is declared here, so this is the only URL that reaches
    /// the page.
    /// </summary>
    [Route("/Templates/Components/theme-cards")]
    public class ThemeCards : ComponentBase
    {
        [Inject] private IJSRuntime jsRuntime { get; set; }
        private int currentCount;

        private bool firstRender = true;
        /// <summary>
        /// Emits the same two-level component tree as the buttons page, with the same sequence
        /// numbers and breakpoint, so both pages switch between placeholder and content at the
        /// identical width. Only the Unmatched markup differs.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<BlazorPro.BlazorSize.MediaQueryList>(0);
            __builder.AddAttribute(1, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<BlazorPro.BlazorSize.MediaQuery>(2);
                __builder2.AddAttribute(3, "Media", "(max-width: 767.98px)");
                __builder2.AddAttribute(4, "Matched", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(5, "<section><div style=\"min-height: 1000px\"></div></section>");
                }
                ));
                __builder2.AddAttribute(6, "Unmatched", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // Static markup with two card samples and a property card. Its images load
                    // from absolute external URLs, so they show only if those hosts are reachable,
                    // and the width and height attributes on the first image reserve a 48 by 48
                    // box before it loads. The code blocks after each sample are empty, so no
                    // source is shown for these cards.
                    __builder3.AddMarkupContent(7, @"<section class=""card--center card--xl""><section class=""page-breadcrumb""><div class=""mt-2 page-breadcrumb__inner""><span class=""page-breadcrumb__item""><a href=""/theme"">Theme</a></span></div></section>
                <section class=""card""><div class=""card__header grid-header-page""><div class=""header-left""><div class=""header-left__inner""></div></div>
                        <div class=""text-center header-center""><h1 class=""page-title"">Theme Cards</h1></div>
                        <div class=""header-right""><div class=""header-right__inner""></div></div></div>
                    <div class=""card__body""><div class=""card__content pb-5 child-mb-6""><article class=""m-4""><h2 class=""text-center subtitle mb-3"">Cards</h2>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""card-btn card-btn--small""><img src=""https://crm.agency-portal.example/img/c-mls.f475abb0.svg"" alt width=""48"" height=""48"">
                                        <span class=""mt-2"">Icon and Text</span></a>
                                    <a href=""javascript:void(0);"" class=""card-btn card-btn--title card-btn--large""><header>Some Title</header>
                                        <div class=""circle-icon-bg bg--red mb-2 mt-3""><i class=""far fa-calendar"" aria-hidden=""true""></i></div>
                                        <span class=""mt-2"">Lorem ipsum dolor sit amet, consectetur adipiscing elit. Fusce bibendum lacus sit amet faucibus faucibus. Nunc euismod ullamcorper sodales. Aliquam ac sollicitudin leo.</span></a></section>
                                <section class=""mt-3""><pre><code></code></pre></section></article>
                            <article class=""m-4""><h2 class=""text-center subtitle  mb-3"">Cards with Properties</h2>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""card-btn card-btn--title card-btn--large property-card p-0 text-start""><div class=""property-top-details""><div class=""property-img""><img src="" https://cdn.agency-portal.example/assets/images/img-8517_da1b6c4f-6900-4410-beea-8088310c9f5c.jpg?width=560&h=429&mode=crop&scale=both&quality=85""></div>
                                            <div class=""property-info text-light""><p>Lorem ipsum dolor sit amet, consectetur adipiscing elit,</p>
                                                <p>REF C23434342</p></div>
                                            <div class=""property-status""><div class=""statustemp e-inactivecolor""><span class=""statustxt e-inactivecolor"">Aceite</span></div></div></div>


                                        <div class=""property-details""><div class=""row""><div class=""col-9""><p>Lorem ipsum </p>
                                                    <h5>Lorem ipsum dolor</h5>
                                                    <p>Lorem ipsum</p>
                                                    <h5>Lorem ipsum dolor </h5>
                                                    <p>Lorem</p>
                                                    <h5 class=""text-success"">Lorem ipsum</h5></div>
                                                <div class=""col-3 text-end""><img class=""agent-img"" src=""https://cdn.agency-portal.example/assets/images/agent-photo_e0596820-2fde-4e2e-944b-759be4a6a0a6.png?w=1000&format=jpg&quality=50"" alt=""Maria Exemplo"" width=""30px""></div></div></div></a></section>
                                <section class=""mt-3""><pre><code></code></pre></section></article></div></div></section></section>");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Same first-render-only interop call as on the buttons page. A missing function
                // or a JS error throws here and skips the logging for that render.
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }

            // These entries repeat on every render, so each re-render of this page adds one
            // Information entry and one Warning entry.
            Log.Information("Some common Information level log message");
            // detail is captured as the anonymous object's ToString() text because the placeholder
            // lacks @.
            Log.Warning("Sample of a structured Warning log message {detail}", new { Id = 2, Text = "some warning!" });
        }
    }
}
