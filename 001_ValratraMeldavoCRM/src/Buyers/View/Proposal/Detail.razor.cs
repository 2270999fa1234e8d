/*
 * Shows one proposal of a prospect buyer inside the buyers menu. Route values, a configured
 * backend base URL and details of the signed-in user from AppState go to the proposal detail view.
 * That view calls back either to return to the buyer's proposal list or to open a property's
 * details elsewhere. Breadcrumbs and the service URL are set once at initialization, while the
 * user fields and the decision permission are recomputed after every parameter update.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Resources.Shared;
using Valratra.Meldavo.CRM.Shared.Menu;
using ProposalViews = Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Proposal;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Proposal;

[Authorize]
[Route($"/Buyers/{{Origin}}/{{ProspectBuyerId:int}}/Proposal/{{ProposalId:int}}")]
public class Detail : PageComponentBase
{
    [Inject]
    private IConfiguration Configuration { get; set; }

    [Inject]
    NavigationManager Navigation { get; set; }
    
    [Inject]
    IStringLocalizer<Breadcrumb> Loc { get; set; }

    [Parameter]
    public int ProposalId { set; get; }

    [Parameter]
    public int ProspectBuyerId { set; get; }

    [Parameter]
    public string Origin { get; set; }

    /// <summary>
    /// Read from the BackendAPI:BaseUrl configuration key; null if that key is missing.
    /// </summary>
    public string ServiceUrl { get; set; }

    public bool HasProposalDecisionPermission { get; set; } = false;
    public string CurrentUserId { get; set; }
    public string CurrentUserPhoto { get; set; }
    public int? CurrentMasterId { get; set; }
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
        builder.OpenComponent<ProposalViews.Detail>(6);
        builder.AddAttribute(7, "MasterId", CurrentMasterId);
        builder.AddAttribute(8, "UserId", CurrentUserId);
        builder.AddAttribute(9, "HasProposalDecisionPermission", HasProposalDecisionPermission);
        builder.AddAttribute(10, "UserPhoto", CurrentUserPhoto);
        builder.AddAttribute(11, "ServiceUrl", ServiceUrl);
        builder.AddAttribute(12, "ProspectBuyerId", ProspectBuyerId);
        builder.AddAttribute(13, "ProposalId", ProposalId);
        builder.AddAttribute<int>(14, "NavigateToList", EventCallback.Factory.Create<int>(this, NavigateToList));
        builder.AddAttribute<int>(15, "NavigateToPropertyDetail", EventCallback.Factory.Create<int>(this, NavigateToPropertyDetail));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// The breadcrumbs and service URL are assigned before the await, so they already exist for the
    /// render Blazor performs while this task is pending.
    /// </summary>
    protected async override System.Threading.Tasks.Task OnInitializedAsync()
    {
        Breadcrumbs = new Dictionary<string, string>();
        Breadcrumbs.Add(Loc[Origin], $"/Buyers/{Origin}");
        Breadcrumbs.Add(ProspectBuyerId.ToString(), $"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
        Breadcrumbs.Add(Loc["Proposal"], $"/Buyers/{Origin}/{ProspectBuyerId}/Proposal");
        ServiceUrl = Configuration.GetValue<string>("BackendAPI:BaseUrl");

        var authState = await Auth.GetAuthenticationStateAsync();
    }

    /// <summary>
    /// The base call applies the route parameters and runs the lifecycle; the user fields below are
    /// then reread from AppState on each parameter update, and each becomes null when AppState.User
    /// is null.
    /// </summary>
    public async override System.Threading.Tasks.Task SetParametersAsync(ParameterView parameters)
    {
        await base.SetParametersAsync(parameters);

        CurrentUserId = AppState.User?.Id;
        CurrentUserPhoto = AppState.User?.ProfileImageUrl;
        CurrentMasterId = AppState.User?.MasterId;
         
        var rolId = AppState?.User?.RoleId;

        // True when the role id equals either of the first two listed ids, or when it differs from
        // the third and HasUserPermission("BSN038") returns true. A user with the third id is
        // therefore refused even if they hold that permission. With no user, rolId is null, so the
        // result rests on HasUserPermission alone.
        HasProposalDecisionPermission = (
            rolId == "03bd4dc4-cc6a-4fab-89db-ceb3dadb2761" ||
            rolId == "d4cfb0eb-2ef1-4d04-9168-d95233ca5ce6" ||
            (AppState.User?.RoleId != "933ad53e-0b90-47a0-a422-710015a9629c" && AppState.HasUserPermission("BSN038"))
        );

    }

    public void NavigateToList(int ProspectBuyerId)
        => Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Proposal/");

    /// <summary>
    /// The received id becomes the last path segment of an absolute address outside this app.
    /// </summary>
    public void NavigateToPropertyDetail(int ProspectBuyerId)
        => Navigation.NavigateTo($"https://crm.listings.example/#/listing/mls/details/{ProspectBuyerId}");
}
