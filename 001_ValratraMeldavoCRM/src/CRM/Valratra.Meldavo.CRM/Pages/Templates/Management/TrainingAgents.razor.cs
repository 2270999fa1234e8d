/*
 * Renders a fixed page of consultant training figures as a single block of static HTML.
 * BuildRenderTree is the only member, and it writes the Markup string as one frame, with no
 * parameters, state or event handlers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Valratra.Meldavo.CRM.Pages.Templates.Management;

[Route("/Templates/Management/TrainingAgents")]
public class TrainingAgents : ComponentBase
{
    /// <summary>
    /// Holds the whole page: a card header, a summary table with two counts, a subtitle, and a
    /// table listing names with their entry date and state. Every value is literal text, so
    /// changing any figure or row means editing this string.
    /// </summary>
    private const string Markup =
        "<div class=\"card\"><div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>" +
        "<div class=\"text-center header-center\"><h1 class=\"page-title\">Formação de consultores</h1></div>" +
        "<div class=\"header-right\"></div></div>" +
        "<div class=\"management-content m-4\"><div class=\"row\"><div class=\"col-12\">" +
        "<div class=\"table-responsive\"><table class=\"table table-striped management-table fixed-table \">" +
        "<thead><tr class=\"bg-brand\"><th scope=\"col\"></th><th scope=\"col\" style=\"width: 20%\">Total</th></tr></thead>" +
        "<tbody><tr><th scope=\"row\">Consultores com Create21</th><td>0</td></tr>" +
        "<tr><th scope=\"row\">Consultores em formação</th><td>24</td></tr></tbody></table></div>" +
        "<div class=\"mt-4 text-center\"><p class=\"table-subtitle\">Consultores em formação</p></div>" +
        "<div class=\"table-responsive\"><table class=\"table table-striped management-table fixed-table \">" +
        "<thead><tr class=\"bg-brand\"><th scope=\"col\" class=\"text-left\">Nome</th>" +
        "<th scope=\"col\" style=\"width: 25%\">Data de entrada</th>" +
        "<th scope=\"col\" style=\"width: 25%\">Estado</th></tr></thead>" +
        "<tbody>" +
        "<tr><th scope=\"row\">Rui Almeida</th><td>06/01/2015</td><td>Mais de 12 meses</td></tr>" +
        "<tr><th scope=\"row\">Sofia Pereira</th><td>18/03/2015</td><td>Mais de 12 meses</td></tr>" +
        "<tr><th scope=\"row\">Tiago RAMOS</th><td>18/03/2015</td><td>Mais de 12 meses</td></tr>" +
        "<tr><th scope=\"row\">Demo Um Comercial</th><td>18/03/2015</td><td>Mais de 12 meses</td></tr>" +
        "<tr><th scope=\"row\">Bruno Matos</th><td>02/05/2016</td><td>Mais de 12 meses</td></tr>" +
        "<tr><th scope=\"row\">Carla Nunes</th><td>16/03/2018</td><td>Mais de 12 meses</td></tr>" +
        "</tbody></table></div></div></div></div></div>" +
        "<br>";

    /// <summary>
    /// The page is one markup frame with sequence number 0. Blazor therefore compares it as a
    /// single unit between renders, and since the string is constant its output never changes.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, Markup);
    }
}
