/*
 * Renders a fixed risk-analysis summary page, but only when the viewport is wider than the CSS
 * breakpoint. BuildRenderTree emits a MediaQueryList, and its child content comes from
 * BuildMediaQuery, which places one MediaQuery inside it. That query's Unmatched fragment points
 * at BuildDesktopContent and its Matched fragment is empty. The component has no parameters, state
 * or event handlers, so every render produces the same tree and narrow screens get an empty page.
 */
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{

    [Route("/Templates/Buyers/RiskAnalysis")]
    public class RiskAnalysis : ComponentBase
    {
        #region Properties

        [Inject] IJSRuntime jsRuntime { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Sequence numbers are literals so Blazor's diff can match frames from one render to the
        /// next; each call site must keep a constant number rather than one computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The MediaQuery is rendered inside a MediaQueryList, as the BlazorSize library
            // expects for its media-query components.
            builder.OpenComponent<MediaQueryList>(0);
            // Passing the method group as a RenderFragment defers BuildMediaQuery until
            // MediaQueryList renders its child content, so it writes into that child's builder and
            // not this one.
            builder.AddAttribute(1, "ChildContent", new RenderFragment(BuildMediaQuery));
            builder.CloseComponent();
        }

        /// <summary>
        /// Chooses between two fragments by whether the media query currently matches; only one of
        /// them is rendered at a time.
        /// </summary>
        private void BuildMediaQuery(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MediaQuery>(2);
            // Matches viewports up to 767.98px wide, so a 375px phone screen takes Matched and a
            // 1024px window takes Unmatched; the fractional bound leaves no gap just below a 768px
            // width.
            builder.AddAttribute(3, "Media", "(max-width: 767.98px)");
            // An empty fragment, so on matching (narrow) viewports the page renders nothing at
            // all.
            builder.AddAttribute(4, "Matched", new RenderFragment(_ => { }));
            builder.AddAttribute(5, "Unmatched", new RenderFragment(BuildDesktopContent));
            builder.CloseComponent();
        }

        private void BuildDesktopContent(RenderTreeBuilder builder)
        {
            // AddMarkupContent inserts the string as raw HTML in a single frame: Blazor never
            // diffs inside it, attaches no event handlers to it and replaces it only as a whole if
            // the string changes. The links point at "#" or fixed paths, and the names, balances
            // and property details are literal text, so nothing here reads component state.
            builder.AddMarkupContent(6,
                "<section class=\"card--center card--xl\"><section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">breadcrumb</a></span></div></section>\r\n" +
                "<section class=\"card\"><div class=\"card__header bg-light p-4\"><div class=\"row align-items-center\"><div class=\"col-6\"><div class=\"d-flex \"><img class=\"mr-2\" src=\"assets/risk_analysis.png\" height=\"43px\">\r\n" +
                "<div class><h4 class=\"mb-0\"> Análise de Risco</h4>\r\n" +
                "<p class=\"m-0\">Branqueamento de Capitais</p></div></div></div>\r\n" +
                "<div class=\"col-6 text-right\"><img class=\"mr-2\" src=\"assets/ey.svg\" height=\"70px\"></div></div></div>\r\n" +
                "<div class=\"card__body\"><div class=\"card__content\"><section><div class=\"p-5 mx-5\"><div class=\"row\"><div class=\"col-12\"><h6>O que pode fazer na Análise de Risco</h6>\r\n" +
                "<table class=\"table risk-table\"><tbody><tr><th scope=\"row\"><div class=\"risk-icon-container bg-primary\"><i class=\"fas fa-briefcase\"></i></div></th>\r\n" +
                "<td class=\"align-middle\"><a href=\"#\"><strong>Adicionar Negócio</strong></a></td></tr>\r\n" +
                "<tr><th scope=\"row\"><div class=\"risk-icon-container bg-primary\"><i class=\"fas fa-user-friends\"></i></div></th>\r\n" +
                "<td class=\"align-middle\"><a href=\"#\"><strong>Adicionar Intervenientes</strong></a></td></tr>\r\n" +
                "<tr><th scope=\"row\"><div class=\"risk-icon-container bg-warning\"><i class=\"fas fa-dollar-sign\"></i></div></th>\r\n" +
                "<td><a href=\"#\"><strong>Comprar serviços</strong></a>\r\n" +
                "<p class=\"m-0\"><small>O seu saldo é UBO(6), Filtragem(80) e Análise(30)</small></p></td></tr></tbody></table></div></div>\r\n" +
                "<div class=\"row mt-4\"><div class=\"col-12\"><a href=\"#\" class=\"btn btn-primary btn--rounded\">Enviar para análise de risco</a>\r\n" +
                "<p><small>Previsão de custos: 4 Filtragens e 1 Análise</small></p></div></div>\r\n" +
                "<div class=\"row mt-5\"><div class=\"col-12 col-md-6 vl-right\"><h6 class=\"mt-3 mb-2\"><strong>Vendedores</strong></h6>\r\n" +
                "<div class=\"d-flex mt-2\"><img class=\"agent-img mr-2\" src=\"assets/agent_photo.jpg\" alt=\"Pedro Nogueira\">\r\n" +
                "<div class><p class=\"m-0\"><strong>Tiago Moreira</strong></p>\r\n" +
                "<p class=\"m-0\"><small>tiago-moreira@mail.example</small></p>\r\n" +
                "<a href=\"#\">Editar</a></div></div>\r\n" +
                "<div class=\"d-flex mt-2\"><img class=\"agent-img mr-2\" src=\"assets/agent_photo.jpg\" alt=\"Pedro Nogueira\">\r\n" +
                "<div class><p class=\"m-0\"><strong>Rita Lopes</strong></p>\r\n" +
                "<p class=\"m-0\"><small>ritalopes@mail.example</small></p>\r\n" +
                "<a href=\"#\">Editar</a></div></div>\r\n" +
                "<h6 class=\"mt-3 mb-2\"><strong>Compradores</strong></h6>\r\n" +
                "<div class=\"d-flex mt-2\"><img class=\"agent-img mr-2\" src=\"assets/agent_photo.jpg\" alt=\"Pedro Nogueira\">\r\n" +
                "<div class><p class=\"m-0\"><strong>Carlos Pinto</strong></p>\r\n" +
                "<p class=\"m-0\"><small>carlospinto@mail.example</small></p>\r\n" +
                "<a href=\"#\">Editar</a></div></div>\r\n" +
                "<div class=\"d-flex mt-2\"><img class=\"agent-img mr-2\" src=\"assets/agent_photo.jpg\" alt=\"Pedro Nogueira\">\r\n" +
                "<div class><p class=\"m-0\"><strong>Ana Ramos</strong></p>\r\n" +
                "<p class=\"m-0\"><small>anaramos@mail.example</small></p>\r\n" +
                "<a href=\"#\">Editar</a></div></div></div>\r\n" +
                "<div class=\"col-12 col-md-6\"><h6><strong>Imóvel</strong></h6>\r\n" +
                "<img class=\"risk-property-img mr-2 mb-3\" src=\"https://cdn.example/v7/property.jpg?w=560&h=429\" alt=\"Pedro Nogueira\">\r\n" +
                "<p class=\"m-0\"><strong>T2+1com elevador em Fátima</strong></p>\r\n" +
                "<p class=\"m-0\">Apartamento</p>\r\n" +
                "<p class=\"m-0\">C0355-00733</p>\r\n" +
                "<p class=\"m-0\">185 000 €</p>\r\n" +
                "<p class=\"m-0\">2 Quartos - 1WC - 90m<sup>2</sup></p></div></div></div></section></div></div></section></section>");
        }

        #endregion Methods
    }
}
