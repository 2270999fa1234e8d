/*
 * Shows the group ranking page by wrapping the group ranking view and a loading spinner inside
 * RankingPageBaseComponent, building the render tree by hand. On start it awaits the
 * authentication state, turns on the goal diploma button for three fixed role ids, and reads the
 * published ranking month. It then loads the first ranking (GroupData, sorted by
 * amount_of_operations, no month) and reads the frontend config. Each later filter change from the
 * view goes through FilterChange into LoadRankings, which refills the two lists the view holds and
 * raises IsBusy while it works. NavigateToPage turns view button options into route changes.
 */
using Valratra.Meldavo.CRM.Pages.Ranking.Components;
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Ranking.View;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Models.Ranking.Group;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Group;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using GroupsView = Valratra.Meldavo.CRM.Ranking.View.Groups;

namespace Valratra.Meldavo.CRM.Pages.Ranking;

[Authorize]
[Route("/Ranking/Groups")]
public class Groups : PageComponentBase {

    [Inject] private IRankingService RankingService { get; set; } = default!;
    [Inject] private IPermissionService PermissionService { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    public List<RankingPositionModel> RankingList { get; set; } = new List<RankingPositionModel>();
    public List<RankingPositionModel> GroupsRankingPlacementList { get; set; } = new List<RankingPositionModel>();
    public bool IsBusy { get; set; }
    public bool InitialLoading { get; set; } = true;
    public bool GoalDiplomaButtonVisible { get; set; }
    public FrontendConfig FrontendConfigs { get; set; } = default!;
    private int? CurrentMonth;
    public decimal? TopAverageRankingValue { get; set; }
    public DateTime? PublishedRanking { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<RankingPageBaseComponent>(0);
        // Sequence numbers are fixed per call site so the renderer can diff frames between
        // renders; renumbering them changes how the view's state is kept.
        builder.AddAttribute(1, "Page", (RenderFragment)(pageBuilder => {
            pageBuilder.OpenElement(2, "section");
            pageBuilder.AddAttribute(3, "class", "card--center h-100 card--xl");
            pageBuilder.OpenComponent<GroupsView>(4);
            pageBuilder.AddAttribute(5, "NavigateToPage", EventCallback.Factory.Create<NavigationOptions>(this, NavigateToPage));
            pageBuilder.AddAttribute(6, "NavigationButtonVisible", GoalDiplomaButtonVisible);
            pageBuilder.AddAttribute(7, "RankingList", RankingList);
            pageBuilder.AddAttribute(8, "FilterChange", EventCallback.Factory.Create<RankingFilter>(this, FilterChange));
            pageBuilder.AddAttribute(9, "UserId", AppState?.User?.Id);
            pageBuilder.AddAttribute(10, "PublishedRanking", PublishedRanking);
            // True only when the user's role id equals this one fixed id; a missing AppState or
            // user gives false.
            pageBuilder.AddAttribute(11, "IsAgencyOwner", AppState?.User?.RoleId == "03bd4dc4-cc6a-4fab-89db-ceb3dadb2761");
            pageBuilder.AddAttribute(12, "GroupsRankingPlacementList", GroupsRankingPlacementList);
            pageBuilder.AddAttribute(13, "FrontendConfigs", FrontendConfigs);
            pageBuilder.AddAttribute(14, "IsMaster", AppState?.User?.IsMaster ?? false);
            pageBuilder.AddAttribute(15, "IsBusy", IsBusy);
            pageBuilder.AddAttribute(16, "TopAverageRankingValue", TopAverageRankingValue);
            pageBuilder.CloseComponent();
            pageBuilder.CloseElement();
            pageBuilder.OpenComponent<Spinner>(18);
            // The spinner stays up until the first LoadRankings call finishes and clears
            // InitialLoading.
            pageBuilder.AddAttribute(19, "Display", InitialLoading);
            pageBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync() {
        await base.OnInitializedAsync();
        IsBusy = true;
        // The authentication state is awaited before the role check, and its result is discarded.
        _ = await Auth.GetAuthenticationStateAsync();

        if (AppState != null && AppState.User != null) {

            // Any other role, or a missing user, leaves the button hidden, since the flag defaults
            // to false.
            if (AppState.User.RoleId == "a70cafc6-3ed5-48f6-a982-71ff88f63178" ||
                AppState.User.RoleId == "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423" ||
                AppState.User.RoleId == "08c066ca-a20d-44ba-be52-db77e56ad8f0") {

                GoalDiplomaButtonVisible = true;
            }
        }

        var rankingTime = await RankingService.RankingPublish();

        if (rankingTime.IsSuccess) {
            // Only the year and month are kept: any day in month 5 of a year becomes day 1 of
            // month 5. On failure PublishedRanking stays null.
            PublishedRanking = new DateTime(rankingTime.Value.Year, rankingTime.Value.Month, 1);
        }

        // The default month is null, so the first load asks for the ranking without a month
        // filter.
        await LoadRankings(RankingType.GroupData, GroupsRankingFilter.amount_of_operations, default);

        var frontendConfigResponse = await PermissionService.FrontendConfig();

        // If the response is null, FrontendConfigs becomes null even though the property is
        // declared non-null.
        FrontendConfigs = frontendConfigResponse?.Value;

        IsBusy = false;
    }

    public async Task LoadRankings(RankingType rankingType, GroupsRankingFilter teamLeaderRankingFilter, int? month) {
        // StateHasChanged is called before the service call, so the view shows the busy state
        // while the request is in flight.
        IsBusy = true;
        StateHasChanged();

        CurrentMonth = month;

        // Top limits the request to 10 entries.
        var rankingResponse = await RankingService.ListGroupsRanking(new ListGroupsRankingRequest {
            RankingType = rankingType,
            Filter = teamLeaderRankingFilter,
            Top = 10,
            Month = month
        });

        TopAverageRankingValue = rankingResponse?.Value?.AverageRankingValue;

        // The lists are cleared in place rather than replaced, because these same instances are
        // passed to the view. If the response is null, both lists end up empty.
        RankingList.Clear();
        GroupsRankingPlacementList.Clear();

        if (rankingResponse?.Value?.GroupsRankings != null) {
            foreach (GroupRanking position in rankingResponse.Value.GroupsRankings) {
                // Top-list rows take their place from Order and carry no Value. The placement rows
                // below take theirs from Position and do carry Value.
                RankingList.Add(new RankingPositionModel {
                    Name = position.Name,
                    ImageUrl = position.Image,
                    RankingPlace = position.Order
                });
            }
        }

        if (rankingResponse?.Value?.GroupsRankingPositions != null) {
            foreach (GroupRankingPosition position in rankingResponse.Value.GroupsRankingPositions) {
                GroupsRankingPlacementList.Add(new RankingPositionModel {
                    Name = position.Name,
                    ImageUrl = position.Image,
                    RankingPlace = position.Position,
                    Value = position.Value
                });
            }
        }

        IsBusy = false;
        // Once cleared after the first load, InitialLoading is never set back, so later loads show
        // only IsBusy.
        InitialLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// The goal page opens only when the role check has made the button visible. Every other known
    /// option goes to a fixed route, and unknown options do nothing.
    /// </summary>
    public async void NavigateToPage(NavigationOptions options) {

        switch (options) {
            case NavigationOptions.GoalDiplomaButton:

                if (GoalDiplomaButtonVisible) {
                    Navigation.NavigateTo("/Ranking/Goal", false, false);
                }

                break;
            case NavigationOptions.RankingMortgages:
                Navigation.NavigateTo("/Ranking/Mortgages", false, false);
                break;
            case NavigationOptions.RankingGroups:
                Navigation.NavigateTo("/Ranking/Groups", false, false);
                break;
            case NavigationOptions.RankingAgents:
                Navigation.NavigateTo("/Ranking/Agents", false, false);
                break;
            case NavigationOptions.RankingAgencies:
                Navigation.NavigateTo("/Ranking/Agencies", false, false);
                break;
            case NavigationOptions.RankingTeamLeaders:
                Navigation.NavigateTo("/Ranking/TeamLeaders", false, false);
                break;
            case NavigationOptions.RankingTeams:
                Navigation.NavigateTo("/Ranking/Teams", false, false);
                break;
            default:
                break;
        }
    }

    public async Task FilterChange(RankingFilter options) {

        // RankingTeams selects GroupData; any other category, or a null options object, selects
        // GroupAverageData.
        var type = options?.Category == RankingCategories.RankingTeams ?
            RankingType.GroupData : RankingType.GroupAverageData;

        // RankingByAmount sorts by price; RankingByPostings, any other subcategory and null all
        // fall back to amount_of_operations.
        var filter = options?.SubCategory switch {
            RankingSubCategories.RankingByPostings => GroupsRankingFilter.amount_of_operations,
            RankingSubCategories.RankingByAmount => GroupsRankingFilter.price,
            _ => GroupsRankingFilter.amount_of_operations,
        };

        // A filter change that arrives while a load is running is dropped, not queued.
        if (IsBusy == false) {
            await LoadRankings(type, filter, options.Month);
        }
    }
}
