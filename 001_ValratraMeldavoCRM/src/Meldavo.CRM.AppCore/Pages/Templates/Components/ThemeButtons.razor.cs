/*
 * Renders a static gallery page of button styles at a fixed route, wrapping all content in
 * BlazorSize media-query components so that only viewports wider than a breakpoint get the
 * gallery. BuildRenderTree emits a MediaQueryList holding one MediaQuery. That query's Matched
 * fragment is an empty tall placeholder, and its Unmatched fragment is one large HTML string of
 * sample links and buttons together with their escaped source in code blocks. After each render,
 * OnAfterRenderAsync calls a JavaScript function on the first render only, then writes two Serilog
 * entries every time. No state passes between rendering and the after-render hook, and only the
 * hook uses the injected IJSRuntime.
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
    /// The attribute makes the component a routable page at this path. The component declares no
    /// parameters, so every visit to the path renders identical content.
    /// </summary>
    [Route("/Templates/Components/theme-buttons")]
    public class ThemeButtons : ComponentBase
    {
        /// <summary>
        /// The framework's dependency injection fills this before the lifecycle methods run, so
        /// OnAfterRenderAsync can use it without a null check. The attribute works on a private
        /// property with a private setter.
        /// </summary>
        [Inject] private IJSRuntime jsRuntime { get; set; }
        private int currentCount;

        private bool firstRender = true;
        /// <summary>
        /// Builds the UI through RenderTreeBuilder calls instead of Razor markup. The integer
        /// passed to each call is a sequence number that Blazor's diff uses to match frames between
        /// renders, so each must stay a fixed literal for its call site and rise in source order;
        /// computing them at runtime would defeat the diff. Every OpenComponent must be closed by a
        /// CloseComponent in reverse nesting order.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The MediaQuery below sits inside this MediaQueryList because BlazorSize expects each
            // MediaQuery to have an enclosing list that watches the browser's media queries for
            // it.
            __builder.OpenComponent<BlazorPro.BlazorSize.MediaQueryList>(0);
            // The list's ChildContent takes a RenderFragment. The lambda writes into its own
            // builder parameter, which is why the inner calls use __builder2 and not the outer
            // __builder.
            __builder.AddAttribute(1, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<BlazorPro.BlazorSize.MediaQuery>(2);
                // The browser evaluates this CSS media query. The .98 fraction keeps the upper
                // bound just below 768px so it does not overlap a min-width: 768px rule. For
                // example, a 767px-wide viewport matches and shows the placeholder, 768px fails
                // the query and shows the gallery, and a zoomed viewport reporting 767.5px still
                // matches.
                __builder2.AddAttribute(3, "Media", "(max-width: 767.98px)");
                // Matched is rendered only while the query holds, on narrow viewports. Here it
                // outputs an empty 1000px-tall section, so small screens get blank vertical space
                // instead of the button samples.
                __builder2.AddAttribute(4, "Matched", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(5, "<section><div style=\"min-height: 1000px\"></div></section>");
                }
                ));
                // Unmatched is rendered while the query fails, so the whole gallery appears only
                // on viewports wider than 767.98px.
                __builder2.AddAttribute(6, "Unmatched", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The entire page body is one verbatim string inserted with AddMarkupContent,
                    // so Blazor treats it as a single static markup frame. Nothing inside can bind
                    // events or data, and changing a sample means editing this string, where
                    // quotes are doubled for the @-string. Live samples use href
                    // javascript:void(0) so clicking them does not navigate, while the code blocks
                    // show the same markup HTML-escaped with href="#". The two copies are kept by
                    // hand and must be updated together.
                    __builder3.AddMarkupContent(7, @"<section class=""card--center card--xl""><section class=""page-breadcrumb""><div class=""mt-2 page-breadcrumb__inner""><span class=""page-breadcrumb__item""><a href=""/theme"">Theme</a></span></div></section>
                <section class=""card""><div class=""card__header grid-header-page""><div class=""header-left""><div class=""header-left__inner""></div></div>
                        <div class=""text-center header-center""><h1 class=""page-title"">Theme Buttons</h1></div>
                        <div class=""header-right""><div class=""header-right__inner""></div></div></div>
                    <div class=""card__body""><div class=""card__content pb-5 child-mb-6""><article class=""m-4""><h2 class=""text-center subtitle mb-3"">Simple links/buttons</h2>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""btn btn-primary btn--rounded"">Primary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-secondary btn--rounded"">Secondary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-success btn--rounded"">Success</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-danger btn--rounded"">Danger</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-warning btn--rounded"">Warning</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-info btn--rounded"">Info</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-light btn--rounded"">Light</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-dark btn--rounded"">Dark</a></section>
                                <section class=""mt-3""><pre><code>&lt;a href=&quot;#&quot; class=&quot;btn btn-primary btn--rounded&quot;&gt;Primary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-secondary btn--rounded&quot;&gt;Secondary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-success btn--rounded&quot;&gt;Success&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-danger btn--rounded&quot;&gt;Danger&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-warning btn--rounded&quot;&gt;Warning&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-info btn--rounded&quot;&gt;Info&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-light btn--rounded&quot;&gt;Light&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-dark btn--rounded&quot;&gt;Dark&lt;/a&gt;<br></code></pre></section>
                                <p class=""text-center mb-3 mt-5"">Example of a
                                    <kbd>&lt;button&gt;&lt;/button&gt;</kbd> (same css classes)</p>
                                <section class=""d-flex justify-content-center""><button type=""button"" class=""btn btn-primary btn--rounded"">Primary</button></section>
                                <section class=""mt-3""><pre><code>&lt;button type=&quot;button&quot; class=&quot;btn btn-primary btn--rounded&quot;&gt;Primary&lt;/button&gt;</code></pre></section></article>
                            <article class=""m-4""><h2 class=""text-center subtitle  mb-3"">Outline links/buttons</h2>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""btn btn-outline-primary btn--rounded"">Primary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-secondary btn--rounded"">Secondary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-success btn--rounded"">Success</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-danger btn--rounded"">Danger</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-warning btn--rounded"">Warning</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-info btn--rounded"">Info</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-light btn--rounded"">Light</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-outline-dark btn--rounded"">Dark</a></section>
                                <section class=""mt-3""><pre><code>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-primary btn--rounded&quot;&gt;Primary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-secondary btn--rounded&quot;&gt;Secondary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-success btn--rounded&quot;&gt;Success&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-danger btn--rounded&quot;&gt;Danger&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-warning btn--rounded&quot;&gt;Warning&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-info btn--rounded&quot;&gt;Info&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-light btn--rounded&quot;&gt;Light&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-outline-dark btn--rounded&quot;&gt;Dark&lt;/a&gt;</code></pre></section></article>
                            <article class=""m-4""><h2 class=""text-center subtitle"">Icon links/buttons</h2>
                                <p class=""text-center mb-3"">Left Icon</p>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""btn btn-primary btn--rounded""><i class=""far fa-search""></i>
                                        Primary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-secondary btn--rounded""><i class=""far fa-search""></i>
                                        Secondary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-success btn--rounded""><i class=""far fa-search""></i>
                                        Success</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-danger btn--rounded""><i class=""far fa-search""></i>
                                        Danger</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-warning btn--rounded""><i class=""far fa-search""></i>
                                        Warning</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-info btn--rounded""><i class=""far fa-search""></i> Info</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-light btn--rounded""><i class=""far fa-search""></i>
                                        Light</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-dark btn--rounded""><i class=""far fa-search""></i> Dark</a></section>
                                <section class=""mt-3""><pre><code>&lt;a href=&quot;#&quot; class=&quot;btn btn-primary btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Primary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-secondary btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Secondary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-success btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Success&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-danger btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Danger&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-warning btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Warning&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-info btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Info&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-light btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Light&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-dark btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Dark&lt;/a&gt;</code></pre></section>
                                <p class=""text-center mb-3"">Right Icon</p>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""btn btn-primary btn--rounded"">Primary <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-secondary btn--rounded"">Secondary <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-success btn--rounded"">Success <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-danger btn--rounded"">Danger <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-warning btn--rounded"">Warning <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-info btn--rounded"">Info <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-light btn--rounded"">Light <i class=""far fa-search""></i></a>
                                    <a href=""javascript:void(0);"" class=""btn btn-dark btn--rounded"">Dark <i class=""far fa-search""></i></a></section>
                                <section class=""mt-3""><pre><code>&lt;a href=&quot;#&quot; class=&quot;btn btn-primary btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Primary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-secondary btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Secondary&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-success btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Success&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-danger btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Danger&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-warning btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Warning&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-info btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Info&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-light btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Light&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-dark btn--rounded&quot;&gt;&lt;i class=&quot;far fa-search&quot;&gt;&lt;/i&gt; Dark&lt;/a&gt;</code></pre></section></article>
                            <article class=""m-4""><h2 class=""text-center subtitle mb-3"">Disabled links/buttons</h2>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""btn btn-primary btn--rounded disabled"">Primary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-secondary btn--rounded disabled"">Secondary</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-success btn--rounded disabled"">Success</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-danger btn--rounded disabled"">Danger</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-warning btn--rounded disabled"">Warning</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-info btn--rounded disabled"">Info</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-light btn--rounded disabled"">Light</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-dark btn--rounded disabled"">Dark</a></section>
                                <section class=""mt-3""><pre><code> &lt;a href=&quot;#&quot; class=&quot;btn btn-primary btn--rounded disabled&quot;&gt;Primary&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-secondary btn--rounded disabled&quot;&gt;Secondary&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-success btn--rounded disabled&quot;&gt;Success&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-danger btn--rounded disabled&quot;&gt;Danger&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-warning btn--rounded disabled&quot;&gt;Warning&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-info btn--rounded disabled&quot;&gt;Info&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-light btn--rounded disabled&quot;&gt;Light&lt;/a&gt;<br> &lt;a href=&quot;#&quot; class=&quot;btn btn-dark btn--rounded disabled&quot;&gt;Dark&lt;/a&gt;<br></code></pre></section>
                                <p class=""text-center mb-3 mt-5"">Example of a disabled
                                    <kbd>&lt;button&gt;&lt;/button&gt;</kbd> (remove disabled css class and move
                                    to the markup)</p>
                                <section class=""d-flex justify-content-center""><button type=""button"" disabled class=""btn btn-primary btn--rounded"">Primary</button></section>
                                <section class=""mt-3""><pre><code>&lt;button type=&quot;button&quot; disabled class=&quot;btn btn-primary btn--rounded&quot;&gt;Primary&lt;/button&gt;</code></pre></section></article>
                            <article class=""m-4""><h2 class=""text-center subtitle mb-3"">Size of Links/Buttons</h2>
                                <p class=""text-center mb-3"">Just add <kbd>btn-lg</kbd> or <kbd>btn-sm</kbd> css
                                    class</p>
                                <section class=""d-flex justify-content-evenly align-items-center""><a href=""javascript:void(0);"" class=""btn btn-primary btn--rounded btn-lg"">Large
                                        Button</a>
                                    <a href=""javascript:void(0);"" class=""btn btn-primary btn--rounded btn-sm"">Small
                                        Button</a></section>
                                <section class=""mt-3""><pre><code>&lt;a href=&quot;#&quot; class=&quot;btn btn-primary btn--rounded btn-lg&quot;&gt;Large Button&lt;/a&gt;<br>&lt;a href=&quot;#&quot; class=&quot;btn btn-primary btn--rounded btn-sm&quot;&gt;Small Button&lt;/a&gt;</code></pre></section>
                                <p class=""text-center mb-3 mt-5""><strong>Block Link/Button</strong></p>
                                <p class=""text-center mb-3"">To achieve block buttons we need to have a parent div <kbd>d-grid</kbd>. If we have multiple block buttons add <kbd>gap-2</kbd> to have margins.</p>
                                <section><div class=""d-grid gap-2""><a class=""btn btn-primary btn--rounded"" href=""javascript:void(0);"">Block Button</a>
                                        <a class=""btn btn-primary btn--rounded"" href=""javascript:void(0);"">Block Button</a></div></section>
                                <section class=""mt-3""><pre><code>&lt;div class=&quot;d-grid gap-2&quot;&gt;
    &lt;a class=&quot;btn btn-primary btn--rounded&quot; href=&quot;#&quot;&gt;Block Button&lt;/a&gt;
    &lt;a class=&quot;btn btn-primary btn--rounded&quot; href=&quot;#&quot;&gt;Block Button&lt;/a&gt;
&lt;/div&gt;</code></pre></section></article></div></div></section></section>");
                }
                ));
                // Closes the MediaQuery opened in this fragment, so the list's child content is
                // balanced before the fragment ends.
                __builder2.CloseComponent();
            }
            ));
            // Closes the outer MediaQueryList, pairing with the first OpenComponent. Dropping
            // either close leaves the render tree unbalanced.
            __builder.CloseComponent();
        }
        /// <summary>
        /// Runs after every render of this component, not just the first. JavaScript interop
        /// belongs here because the DOM produced by BuildRenderTree exists only once rendering has
        /// finished.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Tests the parameter, which hides the field of the same name. Blazor passes true only
            // on the first render of this component instance, so the JS call below happens once
            // per instance while the logging further down repeats on each render.
            if (firstRender)
            {
                // Calls a global JavaScript function by this name, awaits it and discards the
                // object result. If the function is absent or throws, the await raises a
                // JSException and the two log calls after it are skipped for this render.
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }

            // Runs on every render. With Serilog's static Log class, the entry goes to whatever
            // logger was assigned to Log.Logger, and nothing is written if none was configured.
            Log.Information("Some common Information level log message");
            // The {detail} placeholder has no @ prefix, so Serilog stores the anonymous object as
            // its ToString() text rather than as structured properties; here detail becomes "{ Id
            // = 2, Text = some warning! }". Prefixing @ in the template would capture Id and Text
            // as separate fields.
            Log.Warning("Sample of a structured Warning log message {detail}", new { Id = 2, Text = "some warning!" });
        }
    }
}
