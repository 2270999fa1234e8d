/*
 * Renders only a fixed Pipeline heading as markup and declares no route, parameters or state.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Valratra.Meldavo.CRM.Pages.Sellers.Pipeline;

public class Pipeline : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<h3>Pipeline</h3>");
    }
}
