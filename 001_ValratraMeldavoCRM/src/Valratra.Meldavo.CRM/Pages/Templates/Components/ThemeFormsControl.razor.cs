/*
 * Renders a forms-control theme page whose content depends on viewport width, using
 * BlazorPro.BlazorSize media query components. At widths up to 767.98px it shows an empty section
 * with a 1000px minimum height. Otherwise it shows a card with an email input, a textarea and a
 * code listing of button markup. All markup comes from static strings built once, and a JavaScript
 * function runs after the first render.
 */
using System.ComponentModel.DataAnnotations;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Blazored.LocalStorage;
using Blazored.Toast.Services;
using Serilog;
using FluentValidation;
using Blazored.FluentValidation;
using AutoMapper;
using Refit;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor;
using Syncfusion.Blazor.Calendars;
using Valratra.Meldavo.SharedModel;
using System.Text.Encodings.Web;
using Syncfusion.Blazor.Popups;
using Syncfusion.Blazor.Inputs;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Kanban.Internal;
using Microsoft.AspNetCore.WebUtilities;
using Blazored.Typeahead;
using System.Linq.Expressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using System.Net.Http.Json;
using Newtonsoft.Json;
using System.Security.Claims;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace Valratra.Meldavo.CRM.Pages.Templates.Components
{
    [Route("/Templates/Components/theme-forms-control")]

    public class ThemeFormsControl : ComponentBase
    {
        [Inject] private IJSRuntime jsRuntime { get; set; }
        private int currentCount;
        bool firstRender = true;

        private const string SmallScreenMarkup = "<section><div style=\"min-height: 1000px\"></div></section>";

        /// <summary>
        /// Each entry yields one listed button, and its lowercase form becomes the btn- modifier
        /// class.
        /// </summary>
        private static readonly string[] ButtonStyles = { "Primary", "Secondary", "Success", "Danger", "Warning", "Info", "Light", "Dark" };

        /// <summary>
        /// The anchor is written with hex character references so the browser shows its source as
        /// text inside pre/code instead of making a link. The trailing &lt;br&gt; stays real markup
        /// to break lines. Example: "Danger" displays &lt;a href="#" class="btn btn-danger
        /// btn--rounded"&gt;Danger&lt;/a&gt;. ToLowerInvariant keeps "Info" as info under cultures
        /// such as Turkish, where ToLower would give a dotless ı.
        /// </summary>
        private static readonly string ButtonSamples = string.Concat(ButtonStyles.Select(style =>
            "&#x3C;a href=&#x22;#&#x22; class=&#x22;btn btn-" + style.ToLowerInvariant() + " btn--rounded&#x22;&#x3E;" + style + "&#x3C;/a&#x3E;<br>"));

        /// <summary>
        /// This is static readonly rather than const because it includes ButtonSamples. Textual
        /// initializer order requires ButtonStyles and ButtonSamples above it; otherwise the
        /// listing would be concatenated as null and come out empty.
        /// </summary>
        private static readonly string LargeScreenMarkup =
            "<section class=\"card--center card--xl\"><section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Theme</a></span></div></section>\r\n" +
            "                <section class=\"card\"><div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\r\n" +
            "                        <div class=\"text-center header-center\"><h1 class=\"page-title\">Theme Forms Control</h1></div>\r\n" +
            "                        <div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>\r\n" +
            "                    <div class=\"card__body\"><div class=\"card__content pb-5 child-mb-6\"><article class=\"m-4\"><h2 class=\"text-center subtitle mb-3\">Simple links/buttons</h2>\r\n" +
            "                                <section><div class=\"container\"><div class=\"row\"><div class=\"col-12 col-lg-6\"><label for=\"exampleFormControlInput1\" class=\"form-label\">Email\r\n" +
            "                                                    address</label>\r\n" +
            "                                                <input type=\"email\" class=\"form-control\" id=\"exampleFormControlInput1\" placeholder=\"name@example.com\"></div>\r\n" +
            "                                            <div class=\"col-12 col-lg-6\"><label for=\"exampleFormControlTextarea1\" class=\"form-label\">Example\r\n" +
            "                                                    textarea</label>\r\n" +
            "                                                <textarea class=\"form-control\" id=\"exampleFormControlTextarea1\" rows=\"3\"></textarea></div></div></div></section>\r\n" +
            "                                <section class=\"mt-3\"><pre><code>" + ButtonSamples + "</code></pre></section></article></div></div></section></section>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers 0 to 7 are fixed literals, each tied to one call site even
            // inside the child fragments. Blazor's diffing relies on that to match frames between
            // renders, so they must not be computed at runtime.
            builder.OpenComponent<BlazorPro.BlazorSize.MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(listBuilder =>
            {
                listBuilder.OpenComponent<BlazorPro.BlazorSize.MediaQuery>(2);
                // At exactly 768px the condition fails and the large-screen markup appears; the
                // .98 keeps fractional widths such as 767.5px on the small side.
                listBuilder.AddAttribute(3, "Media", "(max-width: 767.98px)");
                listBuilder.AddAttribute(4, "Matched", (RenderFragment)(matched => matched.AddMarkupContent(5, SmallScreenMarkup)));
                listBuilder.AddAttribute(6, "Unmatched", (RenderFragment)(unmatched => unmatched.AddMarkupContent(7, LargeScreenMarkup)));
                listBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // This runs once, after the first render, while the two log calls below run after
                // every render.
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }
            Log.Information("Some common Information level log message");
            Log.Warning("Sample of a structured Warning log message {detail}", new { N = 2, detail = "some warning!" });
        }
    }
}
