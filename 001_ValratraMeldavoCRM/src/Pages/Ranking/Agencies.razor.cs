/*
 * Loads and shows the agency ranking page, with the award tiers for agency rankings, the month of
 * the latest published ranking, the current agency's award and its gap to the next award, and a
 * top-10 agency ranking. OnInitializedAsync fills these in one pass, then calls LoadRankings for
 * units with no filter and no month. FilterChange maps the user's filter choice onto LoadRankings,
 * and both share IsBusy, which stops a filter change from starting while a load runs.
 * NavigateToPage switches between the sibling ranking pages.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Operations.Ranking;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agency;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;

namespace Valratra.Meldavo.CRM.Pages.Ranking;

[Authorize]
[Route("/Ranking/Agencies")]
public partial class Agencies : PageComponentBase
{
    /// <summary>
    /// Month of the last ranking request. LoadRankings compares it with the requested month, so
    /// InitialLoading is raised only when the month changes.
    /// </summary>
    private int? CurrentMonth;
    [Inject] private IRankingService RankingService { get; set; }
    [Inject] private IPermissionService PermissionService { get; set; }
    [Inject] private IJSRuntime JSRuntime { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    public bool IsBusy { get; set; }
    public bool InitialLoading { get; set; } = true;
    public bool GoalDiplomaButtonVisible { get; set; }
    public NextAwardModel? NextAward { get; set; }
    public FrontendConfig FrontendConfigs { get; set; }
    public DateTime? PublishedRanking { get; set; }
    public decimal? TopAverageRankingValue { get; set; }
    public decimal? Production { get; set; }
    public decimal? Units { get; set; }
    public bool HasAward { get; set; }
    public List<MasterConfigAwardModel> AwardList { get; set; } = new();
    public EarnedAwardModel EarnedAward { get; set; } = new();
    public List<RankingPositionModel> RankingList { get; set; } = new();
    public List<RankingPositionModel> AgencyRankingList { get; set; } = new();

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        IsBusy = true;
        await Auth.GetAuthenticationStateAsync();
        // The diploma button is enabled only when the user's RoleId matches one of three fixed
        // role ids. A null AppState or User leaves it hidden.
        if (AppState is not null && AppState.User is not null &&
            AppState.User.RoleId is "a70cafc6-3ed5-48f6-a982-71ff88f63178"
                                 or "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423"
                                 or "08c066ca-a20d-44ba-be52-db77e56ad8f0")
        {
            GoalDiplomaButtonVisible = true;
        }

        // A null response leaves AwardList empty.
        var awards = await RankingService.RankingAwards(new ListRankingAwardsRequest
        {
            Profile = RankingAwardProfile.AgencyRanking
        });
        if (awards is not null)
        {
            foreach (var item in awards.Items)
            {
                AwardList.Add(new MasterConfigAwardModel
                {
                    Name = item.Name,
                    ImageUrl = item.ImageUrl,
                    MinProduction = item.MinimumProduction,
                    MinUnits = Convert.ToInt32(item.MinimumUnits)
                });
            }
        }

        var rankingPublishResponse = await RankingService.RankingPublish();
        if (rankingPublishResponse.IsSuccess)
        {
            // The published ranking is stored as the first day of the returned year and month. It
            // stays null when the call does not succeed.
            PublishedRanking = new DateTime(rankingPublishResponse.Value.Year, rankingPublishResponse.Value.Month, 1);
        }

        var rankingAward = await RankingService.AgencyRankingAward();
        if (rankingAward?.Value is not null)
        {
            Production = rankingAward?.Value?.AgencyProduction;
            Units = rankingAward?.Value?.AgencyUnits;
            EarnedAward.ImageUrl = rankingAward?.Value?.ImageUrl;
            EarnedAward.Name = rankingAward?.Value?.Name;

            // Remaining amounts to the next award. For example, a next minimum of 500000 against
            // production of 320000 gives 180000. A null operand makes the difference null, which
            // becomes 0 below. An agency already past the minimum gets a negative value.
            var productionDiff = rankingAward.Value.NextAwardMinimumProduction - rankingAward.Value.AgencyProduction;
            var unitsDiff = rankingAward.Value.NextAwardMinimumUnits - rankingAward.Value.AgencyUnits;

            // The cast to int drops any fractional part of the units gap.
            NextAward = new()
            {
                MinProduction = productionDiff != null ? (decimal)productionDiff : 0,
                MinTransactions = unitsDiff != null ? (int)unitsDiff : 0,
                Name = rankingAward?.Value?.NextAwardName,
            };

            HasAward = rankingAward?.Value?.HasAward ?? false;
        }
        // Month is null here, matching the null CurrentMonth, so InitialLoading is not raised
        // again by the month check.
        await LoadRankings(RankingType.Unit, AgenciesRankingFilter.None, null);

        var frontendConfigs = await PermissionService.FrontendConfig();
        FrontendConfigs = frontendConfigs?.Value;

        // LoadRankings already cleared both flags. They are cleared again after the frontend
        // config call.
        IsBusy = false;
        InitialLoading = false;
    }

    public async void NavigateToPage(NavigationOptions options)
    {
        // Diplomas navigates only when the diploma button is enabled. Agencies reloads this same
        // route. Values without a case do nothing.
        switch (options)
        {
            case NavigationOptions.Diplomas:
                if (GoalDiplomaButtonVisible)
                {
                    Navigation.NavigateTo("/Ranking/Goal");
                }
                break;
            case NavigationOptions.Mortgages:
                Navigation.NavigateTo("/Ranking/Mortgages");
                break;
            case NavigationOptions.Groups:
                Navigation.NavigateTo("/Ranking/Groups");
                break;
            case NavigationOptions.Agents:
                Navigation.NavigateTo("/Ranking/Agents");
                break;
            case NavigationOptions.Agencies:
                Navigation.NavigateTo("/Ranking/Agencies");
                break;
            case NavigationOptions.TeamLeaders:
                Navigation.NavigateTo("/Ranking/TeamLeaders");
                break;
            case NavigationOptions.Teams:
                Navigation.NavigateTo("/Ranking/Teams");
                break;
        }
    }

    public async Task LoadRankings(RankingType rankingType,
                                   AgenciesRankingFilter agentsRankingFilter,
                                   int? month)
    {
        IsBusy = true;
        // The component re-renders before the await, so the busy state shows while the request
        // runs.
        StateHasChanged();
        // For example, going from month 3 to month 4 sets InitialLoading. Changing only the type
        // or filter for month 3 leaves it unchanged.
        if (CurrentMonth != month) InitialLoading = true;
        CurrentMonth = month;
        // Only the top 10 agencies are requested. AgenciesRankings fill RankingList by Order, and
        // AgenciesRankingPositions fill AgencyRankingList with Position and Value.
        var agents = await RankingService.ListAgenciesRanking(new ListAgenciesRankingRequest
        {
            RankingType = rankingType,
            Filter = agentsRankingFilter,
            Top = 10,
            Month = CurrentMonth
        });

        TopAverageRankingValue = agents?.Value?.AverageRankingValue;
        // Both lists are cleared even when the response or its lists are null, so a failed load
        // leaves them empty.
        RankingList.Clear();
        AgencyRankingList.Clear();

        if (agents?.Value?.AgenciesRankings != null)
        {
            foreach (var item in agents.Value.AgenciesRankings)
            {
                RankingList.Add(new RankingPositionModel
                {
                    Name = item.Name,
                    ImageUrl = item.Image,
                    RankingPlace = item.Order,
                });
            }
        }

        if (agents?.Value?.AgenciesRankingPositions != null)
        {
            foreach (var item in agents.Value.AgenciesRankingPositions)
            {
                AgencyRankingList.Add(new RankingPositionModel
                {
                    Name = item.Name,
                    ImageUrl = item.Image,
                    RankingPlace = item.Position,
                    Value = item.Value
                });
            }
        }

        IsBusy = false;
        InitialLoading = false;
        StateHasChanged();
    }

    public async Task FilterChange(RankingFilter options)
    {
        // The Transaction category maps to the unit ranking. Any other category, or null options,
        // maps to production.
        var rankingType = options?.Category == RankingCategories.Transaction
            ? RankingType.Unit
            : RankingType.Production;

        // Only Abri selects a sub-filter. Total and every other sub-category load without a
        // filter.
        var subCategoria = options?.SubCategory switch
        {
            RankingSubCategories.Total => AgenciesRankingFilter.None,
            RankingSubCategories.Abri => AgenciesRankingFilter.Abri,
            _ => AgenciesRankingFilter.None
        };

        // A change that arrives while a load is running is dropped, not queued.
        if (!IsBusy)
        {
            await LoadRankings(rankingType, subCategoria, options.Month);
        }
    }
}
