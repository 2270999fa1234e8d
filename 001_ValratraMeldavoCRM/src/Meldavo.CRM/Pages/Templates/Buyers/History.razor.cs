/*
 * Renders a fixed buyer-history page: a breadcrumb, a "Histórico" title card, a filter dropdown
 * and a three-entry timeline covering a call record, an information request and a contact-created
 * event. The component has no parameters, fields or lifecycle overrides. All output comes from one
 * markup string emitted in a single build step, so every render produces the same HTML and nothing
 * on the page reflects live data.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Syncfusion.Blazor.Kanban;
using System;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    /// <summary>
    /// The route template makes the component reachable by navigation at this exact path. No route
    /// parameters are declared, so extra URL segments will not match this page.
    /// </summary>
    [Route("/Templates/Buyers/History")]
    public class History : ComponentBase
    {
        /// <summary>
        /// Emits the entire page as one markup frame at sequence 0. Because the frame never changes
        /// between renders, the renderer's diff finds nothing to update after the first render.
        /// Adding dynamic parts later means splitting this string and opening elements or
        /// components with their own constant sequence numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Markup content is inserted as raw HTML without encoding, so any text placed here
            // must already be valid markup. The dropdown buttons and "#" links carry no Blazor
            // event handlers. Their opening and closing depends only on client-side script that
            // reads the data-toggle attributes. The two "Ações" buttons share one id value, so
            // script or CSS that selects by that id reaches only one of them. Editing this block
            // means editing the literal string, since the renderer treats it as a single node.
            builder.AddMarkupContent(0,
                "<section class=\"card--center card--xl\"><section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Prospeções Comprador</a></span>\r\n" +
                "            <span class=\"page-breadcrumb__item\"><a href=\"/theme\">724005</a></span></div></section>\r\n" +
                "    <section class=\"card\"><div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\r\n" +
                "            <div class=\"text-center header-center\"><h1 class=\"page-title\">Histórico</h1></div>\r\n" +
                "            <div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>\r\n" +
                "        <div></div>\r\n" +
                "        <div class=\"card__body\"><div class=\"card__content\"><article><div class=\"container timeline-content\"><div class=\"row\"><div class=\"col-12 p-0\"><div class=\"dropdown my-4\"><button class=\"btn btn-outline dropdown-toggle\" type=\"button\" id=\"dropdownMenuButtonFilter\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n" +
                "                                        Filtrar por tipo\r\n" +
                "                                    </button>\r\n" +
                "                                    <div class=\"dropdown-menu\" aria-labelledby=\"dropdownMenuButtonFilter\"><a class=\"dropdown-item\" href=\"#\">Action</a>\r\n" +
                "                                        <a class=\"dropdown-item\" href=\"#\">Another action</a>\r\n" +
                "                                        <a class=\"dropdown-item\" href=\"#\">Something else here</a></div></div></div>\r\n" +
                "                            <div class=\"col-12\"><ul class=\"timeline my-4\"><li><div class=\"timeline-badge\"><i class=\"fal fa-phone-volume\"></i></div>\r\n" +
                "                                        <div class=\"timeline-panel\"><div class=\"timeline-body\"><div class=\"row\"><div class=\"col-12 col-sm-9 col-md-10 order-md-1 order-sm-1 order-12 mt-4 mt-sm-0\"><p><strong>Número: </strong>+351910000000</p>\r\n" +
                "                                                        <p><strong>Data da Chamada: </strong> 17/03/2021 (14h46)</p>\r\n" +
                "                                                        <p><strong>Atendeu? </strong>Sim</p>\r\n" +
                "                                                        <p><strong>Consultor </strong>Ana Pereira</p>\r\n" +
                "                                                        <p><strong>Script: </strong>Não foi associado nenhum script</p></div>\r\n" +
                "                                                    <div class=\"col-12 col-sm-3 text-right col-md-2 order-1 order-md-12 order-sm-12\"><button class=\"btn btn-outline-primary dropdown-toggle btn-sm btn--rounded\" type=\"button\" id=\"dropdownMenuButton\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n" +
                "                                                            Ações\r\n" +
                "                                                        </button>\r\n" +
                "                                                        <div class=\"dropdown-menu dropdown-menu-right\" aria-labelledby=\"dropdownMenuButton\"><a class=\"dropdown-item\" href=\"#\">Action</a>\r\n" +
                "                                                            <a class=\"dropdown-item\" href=\"#\">Another action</a>\r\n" +
                "                                                            <a class=\"dropdown-item\" href=\"#\">Something else here</a></div></div></div>\r\n" +
                "                                                <div class=\"row mt-3\"><div class=\"col-12\"><p class=\"mt-3\"><strong>Notas da Chamada: </strong>Já sei o que quer. Vou enviar sugestões</p></div></div></div></div></li>\r\n" +
                "                                    <li><div class=\"timeline-badge\"><i class=\"fal fa-file-alt\"></i></div>\r\n" +
                "                                        <div class=\"timeline-panel\"><div class=\"timeline-body\"><div class=\"row\"><div class=\"col-12 col-sm-9 col-md-10 order-md-1 order-sm-1 order-12 mt-4 mt-sm-0\"><p>Pedido de Informação para o imóvel Ref.: C023402110 Mensagem: \"Gostaria de obter mais informações sobre este imóvel antes de marcar uma visita. Fico a aguardar o seu contacto. Obrigado\"</p></div>\r\n" +
                "                                                    <div class=\"col-12 col-sm-3 text-right col-md-2 order-1 order-md-12 order-sm-12 \"><button class=\"btn btn-outline-primary dropdown-toggle btn-sm btn--rounded\" type=\"button\" id=\"dropdownMenuButton\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n" +
                "                                                            Ações\r\n" +
                "                                                        </button>\r\n" +
                "                                                        <div class=\"dropdown-menu dropdown-menu-right\" aria-labelledby=\"dropdownMenuButton\"><a class=\"dropdown-item\" href=\"#\">Action</a>\r\n" +
                "                                                            <a class=\"dropdown-item\" href=\"#\">Another action</a>\r\n" +
                "                                                            <a class=\"dropdown-item\" href=\"#\">Something else here</a></div></div></div>\r\n" +
                "                                                <div class=\"row mt-4\"><div class=\"col-12 col-md-10\"><p><small>17/03/2021 (10h52)</small></p></div>\r\n" +
                "                                                    <div class=\"col-12 col-md-2\"><p><small>Criado por</small></p></div></div></div></div></li>\r\n" +
                "                                    <li><div class=\"timeline-badge\"><i class=\"fas fa-info-circle\"></i></div>\r\n" +
                "                                        <div class=\"timeline-panel\"><div class=\"timeline-body\"><p>Contacto criado a 17/03/2021 (10h52)</p></div></div></li></ul></div></div></div></article></div></div></section></section>");
        }
    }
}
