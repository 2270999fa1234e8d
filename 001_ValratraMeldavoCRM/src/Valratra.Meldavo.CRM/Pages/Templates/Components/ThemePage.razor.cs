/*
 * Renders a theme index page that links to page, button, forms and card templates. It chooses
 * between two constant markup strings by viewport width through BlazorPro.BlazorSize media query
 * components. Up to 767.98px only an empty section with a 1000px minimum height appears, and wider
 * screens get the card of links. After the first render a JavaScript function is called, and two
 * log entries are written on every render.
 */
using System.ComponentModel.DataAnnotations;
using System.Timers;
using System.Runtime.CompilerServices;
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
    [Route("/Templates/Components/theme")]

    public class ThemePage : ComponentBase
    {
        [Inject] private IJSRuntime jsRuntime { get; set; }
        private int currentCount;
        bool firstRender = true;

        /// <summary>
        /// This is shown while the media query matches; it reserves vertical space but has no
        /// content.
        /// </summary>
        private const string SmallScreenMarkup = "<section><div style=\"min-height: 1000px\"></div></section>";

        /// <summary>
        /// Unlike the listing in ThemeFormsControl, this can be const because every part is a
        /// literal, so there is no static initialization order to keep. The hrefs are root-relative
        /// paths; for links under the app's base URI, Blazor intercepts the clicks and navigates
        /// client-side.
        /// </summary>
        private const string LargeScreenMarkup =
            "<section class=\"card card--center card--lg\"><div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>\r\n" +
            "                    <div class=\"text-center header-center\"><h1 class=\"page-title\">Theme Blend Producer</h1></div>\r\n" +
            "                    <div class=\"header-right\"></div></div>\r\n" +
            "                <div class=\"card__body\"><div class=\"card__content pb-5\"><section class=\"m-4 my-0 text-center\"><p>Lista de snipets dos componentes PortalOnline</p></section>\r\n" +
            "                        <article class=\"m-4 mb-0 mt-5\"><h2 class=\"text-center subtitle\">Page Templates</h2>\r\n" +
            "                            <section class=\"d-flex justify-content-evenly\"><a href=\"/blank-page-full\" class=\"btn btn-outline-primary btn--rounded\">Full Page</a>\r\n" +
            "                                <a href=\"/blank-page-large\" class=\"btn btn-outline-primary btn--rounded\">Large Page</a>\r\n" +
            "                                <a href=\"/blank-page-normal\" class=\"btn btn-outline-primary btn--rounded\">Normal Page</a>\r\n" +
            "                                <a href=\"/blank-page-small\" class=\"btn btn-outline-primary btn--rounded\">Small Page</a></section></article>\r\n" +
            "                        <article class=\"m-4 mb-0\"><h2 class=\"text-center subtitle\">Button Templates</h2>\r\n" +
            "                            <section class=\"d-flex justify-content-evenly\"><a href=\"/theme-buttons\" class=\"btn btn-outline-primary btn--rounded\">See all Buttons</a></section></article>\r\n" +
            "                        <article class=\"m-4 mb-0\"><h2 class=\"text-center subtitle\">Forms Templates</h2>\r\n" +
            "                            <section class=\"d-flex justify-content-evenly\"><a href=\"/theme-forms-control\" class=\"btn btn-outline-primary btn--rounded\">Forms Control</a></section></article>\r\n" +
            "\r\n" +
            "                        <article class=\"m-4 mb-0\"><h2 class=\"text-center subtitle\">Cards Templates</h2>\r\n" +
            "                            <section class=\"d-flex justify-content-evenly\"><a href=\"/theme-cards\" class=\"btn btn-outline-primary btn--rounded\">See all cards</a></section></article></div></div></section>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // MediaQueryList receives the single MediaQuery as ChildContent. The MediaQuery shows
            // Matched while "(max-width: 767.98px)" holds and Unmatched otherwise.
            builder.OpenComponent<BlazorPro.BlazorSize.MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(listBuilder =>
            {
                listBuilder.OpenComponent<BlazorPro.BlazorSize.MediaQuery>(2);
                listBuilder.AddAttribute(3, "Media", "(max-width: 767.98px)");
                // Sequences 5 and 7 live in separate child builders, yet they stay literal and
                // distinct per call site so diffing can match frames between renders.
                listBuilder.AddAttribute(4, "Matched", (RenderFragment)(matched => matched.AddMarkupContent(5, SmallScreenMarkup)));
                listBuilder.AddAttribute(6, "Unmatched", (RenderFragment)(unmatched => unmatched.AddMarkupContent(7, LargeScreenMarkup)));
                listBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Only the parameter is consulted, not the field of the same name, and it is true only
            // for the first render.
            if (firstRender)
            {
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }
            Log.Information("Some common Information level log message");
            // Serilog matches {detail} positionally to the anonymous object, so without an @
            // prefix the whole object is rendered via ToString, giving { N = 2, detail = some
            // warning! }.
            Log.Warning("Sample of a structured Warning log message {detail}", new { N = 2, detail = "some warning!" });
        }
    }
}
