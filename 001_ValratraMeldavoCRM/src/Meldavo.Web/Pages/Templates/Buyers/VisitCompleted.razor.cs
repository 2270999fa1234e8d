/*
 * Renders a fixed, read-only summary of a completed visit as one prebuilt HTML string. The static
 * Markup field is built once, when the type is first used. It joins literal fragments, three
 * copies of LoremIpsum and six rating blocks from RatingResult. BuildRenderTree emits that string
 * as a single markup frame. No part of the page is bound to component state or wired to events, so
 * changing what it shows means editing the string itself.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    [Route("/Templates/Buyers/VisitCompleted")]
    public class VisitCompleted : ComponentBase
    {
        bool isChecked = true;

        public class Actions
        {
            public string ID { get; set; }
            public string Text { get; set; }
        }
        List<Actions> ActionsData = new List<Actions>
        {
             new Actions(){ID="OrderRecent",Text="Mais Recentes"},
             new Actions(){ID="OrderOlder",Text="Mais Antigos"},
             new Actions(){ID="OrderPriceAsc",Text="Preço Ascendente"},
             new Actions(){ID="OrderPriceDesc",Text="Preço Descendente"},

        };

        /// <summary>
        /// Placeholder text repeated in all three feedback sections. Because it is a const, its
        /// value is fixed at compile time, so the static Markup initializer can use it no matter
        /// where the two are declared.
        /// </summary>
        private const string LoremIpsum =
            "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et " +
            "dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo " +
            "consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat " +
            "cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.";

        /// <summary>
        /// Static readonly, so every instance shares one string. The Classificação cell lists six
        /// ratings. Only Localização and Apresentação pass "fa" for the unfilled circles; the other
        /// four pass "far". The first rating passes null, so its title div has no class and sits
        /// flush under the heading, while the rest get "mt-4" spacing. The checkbox carries
        /// onclick="return false;", so the browser keeps it checked and the shown "Sim" answer
        /// cannot be toggled.
        /// </summary>
        private static readonly string Markup =
            "<section class=\"card--center card--xl\"><section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Theme</a></span></div></section>\r\n" +
            "<section class=\"card\"><div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"><button class=\"btn btn-primary btn--rounded btn-sm\"><i class=\"far fa-plus\"></i> Main action\r\n</button></div></div>\r\n" +
            "<div class=\"text-center header-center\"><h1 class=\"page-title\">Visit Completed</h1></div>\r\n" +
            "<div class=\"header-right\"><div class=\"header-right__inner\"><div class=\"dropdown\"><button class=\"btn btn-outline-primary dropdown-toggle btn-sm btn--rounded\" type=\"button\" id=\"dropdownMenuButton\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\nMais Ações\r\n</button>\r\n" +
            "<div class=\"dropdown-menu dropdown-menu-right\" aria-labelledby=\"dropdownMenuButton\"><a class=\"dropdown-item\" href=\"#\">Action</a>\r\n" +
            "<a class=\"dropdown-item\" href=\"#\">Another action</a>\r\n" +
            "<a class=\"dropdown-item\" href=\"#\">Something else here</a></div></div></div></div></div>\r\n" +
            "<div></div>\r\n" +
            "<div class=\"card__body\"><div class=\"card__content\"><section><div class=\"container\"><div class=\"row mb-4\"><div class=\"col-4 text-end\"><div class=\"calendar-graphic\"><div class=\"calendar-graphic__month\">Apr</div>\r\n" +
            "<div class=\"calendar-graphic__day\">03</div></div></div>\r\n" +
            "<div class=\"col-8\"><h3 class=\"page-title m-0\"> Visita em Seixal, Amora</h3>\r\n" +
            "<p style=\"font-size:14px\">Visita marcada no dia 3 de Abril</p></div>\r\n\r\n" +
            "<div class=\"col-12 mt-4\"><table class=\"table table-visit-detail table-visit-completed\"><tbody><tr><th>When</th>\r\n" +
            "<td colspan=\"3\"><div class=\"visit-date\">Sat, 13Apr, 9h00 - 11h30</div>\r\n" +
            "<a href=\"#\">Add to my calendar</a></td></tr>\r\n" +
            "<tr><th>Where</th>\r\n" +
            "<td colspan=\"3\"><div class=\"visit-date\">Sat, 13Apr, 9h00 - 11h30</div>\r\n" +
            "<a href=\"#\">Open in Maps</a></td></tr>\r\n" +
            "<tr><th>With</th>\r\n" +
            "<td width=\"35px\"><img class=\"agent-img\" src=\"https://cdn.listings.example/assets/images/agent-photo_e0596820-2fde-4e2e-944b-759be4a6a0a6.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80\" alt=\"Rui Almeida\"></td>\r\n" +
            "<td colspan=\"2\"><div>Marta Ribeiro - Agência Central</div></td></tr>\r\n" +
            "<tr><th>Property</th>\r\n" +
            "<td width=\"60px\" colspan=\"2\"><img src=\" https://cdn.listings.example/assets/images/img-8517_da1b6c4f-6900-4410-beea-8088310c9f5c.jpg?width=560&h=429&mode=crop&scale=both&quality=85\" width=\"60px\"></td>\r\n" +
            "<td><div>4 Assoalhadas nas Paivas - Amoras</div>\r\n" +
            "<div><small>Ref: 0651-120932</small></div></td></tr>\r\n" +
            "<tr><th>Classificação</th>\r\n" +
            "<td colspan=\"3\">" +
            RatingResult("Área", null, "far") + "\r\n" +
            RatingResult("Acabamentos", "mt-4", "far") + "\r\n" +
            RatingResult("Localização", "mt-4", "fa") + "\r\n" +
            RatingResult("Apresentação", "mt-4", "fa") + "\r\n" +
            RatingResult("Preço", "mt-4", "far") + "\r\n" +
            RatingResult("Apreciação Global", "mt-4", "far") + "\r\n" +
            "<div class=\"mt-4\"><strong>Comprava o Imóvel?</strong></div>\r\n\r\n" +
            "<div class=\"round mt-2 mb-4\"><input type=\"checkbox\" id=\"checkbox\" onclick=\"return false;\" checked=\"checked\">\r\n" +
            "<label for=\"checkbox\"></label>\r\n\r\n" +
            "<span class=\"ms-3\"><em>Sim</em></span></div></td></tr>\r\n" +
            "<tr><th>Feedback</th>\r\n" +
            "<td colspan=\"3\"><p><strong>O que mais gostou?</strong></p>\r\n" +
            "<div style=\"max-width: 700px;\">" + LoremIpsum + "</div>\r\n" +
            "<p class=\"mt-4\"><strong>O que menos gostou?</strong></p>\r\n" +
            "<div style=\"max-width: 700px;\">" + LoremIpsum + "</div>\r\n" +
            "<p class=\"mt-4\"><strong>Observações</strong></p>\r\n" +
            "<div style=\"max-width: 700px;\">" + LoremIpsum + "</div></td></tr></tbody></table></div></div></div></section></div></div></section></section>";

        /// <summary>
        /// Builds one rating block: a bold title, then three filled circles ("fa fa-circle
        /// checked"), then three circles styled with emptyIconStyle, then the fixed label "Muito
        /// bom". Every block therefore shows three of six, whatever the arguments. Example:
        /// ("Preço", "mt-4", "far") yields &lt;div
        /// class="mt-4"&gt;&lt;strong&gt;Preço&lt;/strong&gt;&lt;/div&gt;, three checked spans and
        /// three "far fa-circle" spans. The title is concatenated without HTML encoding, so callers
        /// must pass text that is already safe as markup.
        /// </summary>
        private static string RatingResult(string title, string titleCssClass, string emptyIconStyle)
        {
            // With null, the tag stays a bare "<div". An empty string would instead emit class="",
            // so pass null to get no attribute at all.
            var titleClass = titleCssClass == null ? "" : " class=\"" + titleCssClass + "\"";
            return "<div" + titleClass + "><strong>" + title + "</strong></div>\r\n" +
                "<div class=\"feedback-result\">" +
                string.Concat(Enumerable.Repeat("<span class=\"fa fa-circle checked\"></span>\r\n", 3)) +
                string.Concat(Enumerable.Repeat("<span class=\"" + emptyIconStyle + " fa-circle\"></span>\r\n", 3)) +
                "\r\n<span><em>Muito bom</em></span></div>\r\n";
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The string is inserted as raw HTML rather than escaped text. The same static
            // instance is passed on every render, so re-renders find nothing to patch.
            builder.AddMarkupContent(0, Markup);
        }
    }
}
