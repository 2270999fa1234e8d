/*
 * Shows a prospect buyer's proposal list inside the buyers menu and turns the list's create and
 * detail requests into navigation to the sibling pages. The second route adds a bool segment that
 * sets ReadOnlyPage; the first leaves it false.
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
[Route($"/Buyers/{{Origin}}/{{ProspectBuyerId:int}}/Proposal/")]
[Route($"/Buyers/{{Origin}}/{{ProspectBuyerId:int}}/{{ReadOnlyPage:bool}}/Proposal/")]
public class Index : PageComponentBase
{
    [Inject]
    NavigationManager Navigation { get; set; }
    
    [Inject]
    IStringLocalizer<Breadcrumb> Loc { get; set; }

    [Parameter]
    public int ProspectBuyerId { get; set; }

    [Parameter]
    public bool ReadOnlyPage { get; set; }

    [Parameter]
    public string Origin { get; set; }

    /// <summary>
    /// Holds only the origin and buyer entries, since this page is itself the proposal level that
    /// the create and detail pages link back to.
    /// </summary>
    public Dictionary<string, string> Breadcrumbs { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "card--center h-100 card--xl");
        builder.OpenComponent<BuyersMenu>(2);
        builder.AddAttribute(3, "DisplayOpened", false);
        builder.AddAttribute(4, "Breadcrumbs", Breadcrumbs);
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\r\n\r\n    ");
        builder.OpenComponent<ProposalViews.List>(6);
        builder.AddAttribute(7, "ReadOnlyPage", ReadOnlyPage);
        builder.AddAttribute(8, "ProspectBuyerId", ProspectBuyerId);
        builder.AddAttribute<int>(9, "NavigateToProposalCreate", EventCallback.Factory.Create<int>(this, NavigateToProposalCreate));
        // The child raises a (buyer id, proposal id) tuple, which the lambda unpacks into the two
        // arguments of NavigateToProposalDetail.
        builder.AddAttribute<(int, int)>(10, "NavigateToProposalDetail",
            EventCallback.Factory.Create<(int, int)>(this, args => NavigateToProposalDetail(args.Item1, args.Item2)));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Runs once per component instance, so if the router reuses this page for another buyer, the
    /// breadcrumbs keep the first buyer's values.
    /// </summary>
    protected async override System.Threading.Tasks.Task OnInitializedAsync()
    {
        Breadcrumbs = new Dictionary<string, string>();
        Breadcrumbs.Add(Loc[Origin], $"/Buyers/{Origin}");
        Breadcrumbs.Add(ProspectBuyerId.ToString(), $"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
    }

    /// <summary>
    /// Both targets use the id passed back by the list view plus the page's Origin; for id 7 this
    /// gives /Buyers/{Origin}/7/Proposal/Create.
    /// </summary>
    public void NavigateToProposalCreate(int ProspectBuyerId)
        => Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Proposal/Create");

    public void NavigateToProposalDetail(int ProspectBuyerId, int ProposalId)
        => Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Proposal/{ProposalId}");
}
