/*
 * Hosts the proposal creation view for one prospect buyer under the buyers menu and passes route
 * values straight through to it. Breadcrumbs are built once from the route and handed to the menu.
 * The child view reports completion through a callback that returns to the buyer's proposal list.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Resources.Shared;
using Valratra.Meldavo.CRM.Shared.Menu;
using ProposalViews = Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Proposal;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Proposal;

[Authorize]
[Route($"/Buyers/{{Origin}}/{{ProspectBuyerId:int}}/Proposal/{{ProspectId:int}}/Create")]
public class CreateByProspect : PageComponentBase
{
    [Inject]
    NavigationManager Navigation { get; set; }
    
    [Inject]
    IStringLocalizer<Breadcrumb> Loc { get; set; }

    [Parameter]
    public int ProspectBuyerId { get; set; }

    [Parameter]
    public int ProspectId { get; set; }

    [Parameter]
    public string Origin { get; set; }

    public Dictionary<string, string> Breadcrumbs { get; set; }

    /// <summary>
    /// The sequence numbers are fixed literals so the renderer can match elements and attributes
    /// between renders; reusing or reordering them changes how diffs are applied.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "card--center h-100 card--xl");
        builder.OpenComponent<BuyersMenu>(2);
        builder.AddAttribute(3, "DisplayOpened", false);
        builder.AddAttribute(4, "Breadcrumbs", Breadcrumbs);
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\r\n    ");
        builder.OpenComponent<ProposalViews.Create>(6);
        builder.AddAttribute(7, "ProspectBuyerId", ProspectBuyerId);
        builder.AddAttribute(8, "ProspectId", (int?)ProspectId);
        builder.AddAttribute<int>(9, "NavigateToList", EventCallback.Factory.Create<int>(this, NavigateToList));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// There is no await here, so the dictionary is filled before the first render. Add throws on a
    /// duplicate key, for example if Loc[Origin] produced the same text as Loc["Proposal"].
    /// </summary>
    protected async override System.Threading.Tasks.Task OnInitializedAsync()
    {
        Breadcrumbs = new Dictionary<string, string>();
        Breadcrumbs.Add(Loc[Origin], $"/Buyers/{Origin}");
        Breadcrumbs.Add(ProspectBuyerId.ToString(), $"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
        Breadcrumbs.Add(Loc["Proposal"], $"/Buyers/{Origin}/{ProspectBuyerId}/Proposal");
    }

    /// <summary>
    /// Uses the id handed back by the child view, not the page's own ProspectBuyerId property; the
    /// trailing slash matches the list page's route.
    /// </summary>
    public void NavigateToList(int ProspectBuyerId)
        => Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Proposal/");
}
