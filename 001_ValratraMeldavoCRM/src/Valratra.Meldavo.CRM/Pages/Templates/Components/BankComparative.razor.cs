/*
 * Builds a fixed bank comparison page as one HTML string during static initialization and hands it
 * to Blazor as raw markup. Markup calls BuildCard twice, each card calls BuildArticle for every
 * Banks entry, and each article calls BuildValue once per figure. Rendering only emits that cached
 * string. After the first render a JavaScript function is invoked through the injected runtime.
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
using System.Text;
using System.Security.Claims;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace Valratra.Meldavo.CRM.Pages.Templates.Components
{
    [Route("/Templates/components/bank-comparative")]
    public class BankComparative : ComponentBase
    {
        [Inject] private IJSRuntime jsRuntime { get; set; }
        private int currentCount;
        bool firstRender = true;

        /// <summary>
        /// Added to every generated element so scoped CSS selectors that match on this attribute
        /// also reach the raw markup. It must stay equal to the attribute those selectors expect.
        /// </summary>
        private const string Scope = "b-g6stio5xvd";
        private const string LogoBaseUrl = "https://cdn.portal.example/v7/_cdn_/bancos/";
        private const string ArticleSeparator = "\r\n                ";

        private static readonly (string Name, string Logo, string Alt)[] Banks =
        {
            ("Santander", "Bank-Santander.png", "Santander"),
            ("Caixa Geral de Depósitos", "Bank-Caixa.png", "Caixa"),
            ("Novobanco", "Bank-Novobanco.png", "Novobanco"),
            ("Banco CTT", "Bank-CTT.png", "CTT")
        };

        /// <summary>
        /// Static initializers run in textual order, so Banks must stay above this field. Otherwise
        /// Banks is still null when BuildCard calls Select, and type initialization throws. The
        /// string is built once and shared by every instance; 2 cards × 4 banks give 8 articles.
        /// </summary>
        private static readonly string Markup =
            $"<div class=\"card--center card--xl\" {Scope}>" +
            BuildCard("card mb-4", false) +
            "\r\n\r\n    " +
            BuildCard("card", true) +
            "</div>";

        private static string BuildCard(string cardClass, bool withRateScenarios)
        {
            var articles = Banks.Select(bank => BuildArticle(bank.Name, bank.Logo, bank.Alt, withRateScenarios));
            return $"<div class=\"{cardClass}\" {Scope}><div class=\"card__body p-4\" {Scope}><section class=\"bank-comparative\" {Scope}>" +
                   string.Join(ArticleSeparator, articles) +
                   "</section></div></div>";
        }

        private static string BuildArticle(string name, string logo, string alt, bool withRateScenarios)
        {
            var article = new StringBuilder();
            article.Append($"<article class=\"bc__item border p-3 rounded-lg mb-3\" {Scope}><div class=\"d-flex flex-column\" {Scope}><div class=\"form-check\" {Scope}><input class=\"form-check-input\" style=\"width: 48px; height: 48px; margin-top: 0;\" type=\"checkbox\" value id=\"defaultCheck1\" {Scope}></div></div>");
            // Text is inserted without HTML encoding, because the result is emitted as raw markup,
            // so a < or & in Banks would be parsed as HTML.
            article.Append($"\r\n                    <div class=\"d-flex flex-column\" {Scope}><span class=\"text-muted bc__label text-left\" {Scope}>{name}</span>\r\n                        <img class=\"bc__logo\" src=\"{LogoBaseUrl}{logo}\" alt=\"{alt}\" {Scope}></div>");
            article.Append(BuildValue("dsti", "h4", "28", "%"));
            article.Append(BuildValue("taxa", "h4", "1,33", "%"));
            article.Append(BuildValue("anos", "h4", "35", null));
            article.Append(BuildValue("empréstimo", "h4", "185.000", "€"));
            // Only the second card passes true, so its articles show 7 figures against 5 in the
            // first card.
            if (withRateScenarios)
            {
                article.Append(BuildValue("prestação 1%", "h4", "479", "€"));
                article.Append(BuildValue("prestação 3%", "h4", "542", "€"));
            }
            article.Append(BuildValue("prestação", "h2", "498", "€"));
            article.Append("</article>");
            return article.ToString();
        }

        private static string BuildValue(string label, string tag, string value, string unit)
        {
            var small = unit == null ? string.Empty : $"<small {Scope}>{unit}</small>";
            // Example: ("taxa", "h4", "1,33", "%") yields the label taxa over an h4 holding 1,33
            // then <small>%</small>. A null unit, as for anos, omits the small element, while an
            // empty string would emit an empty one.
            return $"\r\n                    <div class=\"d-flex flex-column\" {Scope}><span class=\"text-muted bc__label\" {Scope}>{label}</span>\r\n                        <{tag} class=\"bc__value\" {Scope}>{value}{small}</{tag}></div>";
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, Markup);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The parameter, not the field of the same name, is tested here; it is true only on
            // the first render.
            if (firstRender)
            {
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }
            Log.Information("Some common Information level log message");
            // Serilog matches {detail} positionally to the anonymous object, so without an @
            // prefix the whole object is rendered via ToString, as { N = 2, detail = some warning!
            // }. Both log calls run after every render.
            Log.Warning("Sample of a structured Warning log message {detail}", new { N = 2, detail = "some warning!" });
        }
    }
}
