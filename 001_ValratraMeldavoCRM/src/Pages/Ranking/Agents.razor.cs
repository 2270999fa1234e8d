/*
 * Runs the agent ranking page and keeps its display state. On initialization it loads the award
 * tiers, the published ranking month, the signed-in agent's own award progress, an initial ranking
 * and the frontend configuration, and holds IsBusy true for the whole sequence. RefreshRankings
 * turns a filter selection into a ranking type and filter, then calls LoadRankings. LoadRankings
 * compares each request with the last type, filter and month it stored, to choose which loading
 * flags to raise. It then clears and refills both ranking lists from one service call. Navigation
 * and the award PDF download are separate user actions.
 */
using Valratra.Meldavo.CRM.Ranking;
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agent;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Ranking
{
    public partial class Agents : PageComponentBase
    {
        #region Properties

        [Inject]
        private IRankingService RankingService { get; set; }

        [Inject]
        private IPermissionService PermissionService { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private NavigationManager Navigation { get; set; }

        /// <summary>
        /// Starts true so the first render shows the initial loading state; LoadRankings sets it
        /// false when it finishes.
        /// </summary>
        public bool InitialLoading { get; set; } = true;
        /// <summary>
        /// RefreshRankings drops a request while this is true, and does not queue it.
        /// </summary>
        public bool IsBusy { get; set; }

        /// <summary>
        /// Raised only for a load with no top limit, which LoadRankings treats as a "load more"
        /// request.
        /// </summary>
        public bool LoadingMore { get; set; }

        public bool IsDownloadingRankingAwardFile { get; set; }

        /// <summary>
        /// Set only for three specific role ids in OnInitializedAsync, and checked again by
        /// NavigateToPage before it opens the goal page.
        /// </summary>
        public bool GoalDiplomaButtonVisible { get; set; }

        public NextAwardModel NextAward { get; set; }
        public SharedModel.Models.Permissions.FrontendConfig FrontendConfigs { get; set; }

        /// <summary>
        /// The last requested view; LoadRankings compares new requests against these three values
        /// to decide which loading flags to raise.
        /// </summary>
        private RankingType CurrentRankingType;
        private AgentsRankingFilter CurrentAgentsRankingFilter;
        private int? CurrentMonth;

        public List<MasterConfigAwardModel> AwardList { get; set; } = new List<MasterConfigAwardModel>();

        public DateTime? PublishedRanking { get; set; }
        /// <summary>
        /// Updated only by loads that carry a top limit, so a "load more" keeps the previous
        /// average.
        /// </summary>
        public decimal? TopAverageRankingValue { get; set; }

        public EarnedAwardModel EarnedAward { get; set; } = new EarnedAwardModel();
        public List<RankingPositionModel> RankingList { get; set; } = new List<RankingPositionModel>();
        /// <summary>
        /// Filled from the per-user positions of the response, which carry a single Value instead
        /// of separate transaction, production and prospect figures.
        /// </summary>
        public List<RankingPositionModel> UserRankingList { get; set; } = new List<RankingPositionModel>();

        public decimal? Production { get; set; }
        public decimal? Units { get; set; }

        public bool HasAward { get; set; }
        public bool ValidForAward { get; set; }

        #endregion

        #region PageEvents

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            IsBusy = true;

            await Auth.GetAuthenticationStateAsync();

            if (AppState != null && AppState.User != null)
            {
                // Any other role, or a missing user or AppState, leaves the goal diploma button
                // hidden.
                if (AppState.User.RoleId == "a70cafc6-3ed5-48f6-a982-71ff88f63178" ||
                    AppState.User.RoleId == "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423" ||
                    AppState.User.RoleId == "08c066ca-a20d-44ba-be52-db77e56ad8f0")
                {
                    GoalDiplomaButtonVisible = true;
                }
            }

            var rankingAwardsResponse = await RankingService.RankingAwards(new SharedModel.Operations.Ranking.ListRankingAwardsRequest());
            if (rankingAwardsResponse != null)
            {
                foreach (var item in rankingAwardsResponse.Items)
                {
                    // Convert.ToInt32 rounds the decimal to the nearest integer and sends halves
                    // to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    AwardList.Add(new MasterConfigAwardModel
                    {
                        Name = item.Name,
                        ImageUrl = item.ImageUrl,
                        MinProduction = item.MinimumProduction,
                        MinUnits = Convert.ToInt32(item.MinimumUnits)//DECIMALS
                    });
                }
            }

            var rankingPublishResponse = await RankingService.RankingPublish();
            // On failure PublishedRanking stays null; on success it is pinned to the first day of
            // the returned month.
            if (rankingPublishResponse.IsSuccess)
            {
                PublishedRanking = new DateTime(rankingPublishResponse.Value.Year, rankingPublishResponse.Value.Month, 1);
            }

            var agentRankingAward = await RankingService.AgentRankingAward();
            if (agentRankingAward?.Value != null)
            {
                Production = agentRankingAward?.Value?.AgentProduction;
                Units = agentRankingAward?.Value?.AgentUnits;

                EarnedAward.ImageUrl = agentRankingAward?.Value?.ImageUrl;
                EarnedAward.Name = agentRankingAward?.Value?.Name;

                // Nullable arithmetic gives null if either side is null, and the initializer below
                // then turns null into 0. For example, a next minimum of 50000 with production of
                // 42000 leaves 8000. The difference is not clamped.
                var minProductionToNextAward = agentRankingAward.Value.NextAwardMinimumProduction - agentRankingAward.Value.AgentProduction;
                var minTransactionsToNextAward = agentRankingAward.Value.NextAwardMinimumUnits - agentRankingAward.Value.AgentUnits;

                NextAward = new NextAwardModel
                {
                    MinProduction = minProductionToNextAward.HasValue ? minProductionToNextAward.Value : 0,
                    MinTransactions = minTransactionsToNextAward.HasValue ? (int)minTransactionsToNextAward.Value : 0,
                    Name = agentRankingAward?.Value?.NextAwardName
                };

                HasAward = agentRankingAward?.Value?.HasAward ?? false;
                ValidForAward = agentRankingAward?.Value?.ValidForAward ?? false;
            }

            // Initial view is the internal ranking by transactions, limited to 10, with no month.
            // CurrentMonth starts null, so the month-change branch in LoadRankings does not fire
            // here.
            await LoadRankings(RankingType.Internal, AgentsRankingFilter.Transactions, 10, null);

            var permissionResponse = await PermissionService.FrontendConfig();
            FrontendConfigs = permissionResponse?.Value;
            IsBusy = false;
        }

        #endregion

        #region Methods

        public async Task RefreshRankings(RankingFilter options)
        {
            // Only the Company category maps to Internal; every other category, and null options,
            // give External.
            var rankingType = options?.Category == RankingCategories.Company
                ? RankingType.Internal
                : RankingType.External;

            // An unmatched or null subcategory falls back to Transactions.
            var filter = options?.SubCategory switch
            {
                RankingSubCategories.Transactions => AgentsRankingFilter.Transactions,
                RankingSubCategories.Production => AgentsRankingFilter.Production,
                RankingSubCategories.TotalActiveProspects => AgentsRankingFilter.TotalActiveProspects,
                _ => AgentsRankingFilter.Transactions,
            };

            if (!IsBusy)
            {
                await LoadRankings(rankingType, filter, options.Top, options.Month);
            }
        }

        public async Task LoadRankings(RankingType rankingType,
                                       AgentsRankingFilter agentsRankingFilter,
                                       int? top,
                                       int? month)
        {
            // Without a top limit only LoadingMore is raised. With one, IsBusy is raised only when
            // the type or the filter changed; switching from Transactions to Production with top
            // 10 sets IsBusy.
            if (!top.HasValue)
            {
                LoadingMore = true;
            }
            else if (CurrentRankingType != rankingType ||
                     CurrentAgentsRankingFilter != agentsRankingFilter)
            {
                IsBusy = true;
            }

            // A month change always raises both the busy and the initial-loading state, whatever
            // the top limit.
            if (CurrentMonth != month)
            {
                IsBusy = true;
                InitialLoading = true;
            }

            CurrentRankingType = rankingType;
            CurrentAgentsRankingFilter = agentsRankingFilter;
            CurrentMonth = month;

            // Both lists are cleared and rendered empty before the awaited call, so the spinners
            // show over empty lists and stale rows never mix with new ones.
            RankingList.Clear();
            UserRankingList.Clear();

            StateHasChanged();

            var result = await RankingService.ListAgentsRanking(new ListAgentsRankingRequest
            {
                RankingType = rankingType,
                Filter = agentsRankingFilter,
                Top = top,
                Month = month
            });

            // Only limited loads refresh the average.
            if (top.HasValue)
            {
                TopAverageRankingValue = result?.Value?.AverageRankingValue;
            }

            #region RankingList

            // A null result or value leaves both lists empty, but the flags below are still reset.
            if (result?.Value?.AgentsRankings != null)
            {
                foreach (var item in result.Value.AgentsRankings)
                {
                    RankingList.Add(new RankingPositionModel
                    {
                        Name = item.UserName,
                        Agency = item.AgencyName,
                        ImageUrl = item.UserImage,
                        RankingPlace = item.Order,
                        TransactionValue = item.TransactionValue,
                        ProductionValue = item.ProductionValue,
                        TotalActiveProspects = item.TotalActiveProperties
                    });
                }
            }

            #endregion

            #region UserRankingList

            if (result?.Value?.AgentsRankingPositions != null)
            {
                foreach (var item in result.Value.AgentsRankingPositions)
                {
                    UserRankingList.Add(new RankingPositionModel
                    {
                        Name = item.UserName,
                        Agency = item.AgencyName,
                        ImageUrl = item.UserImage,
                        RankingPlace = item.Position,
                        Value = item.Value
                    });
                }
            }

            #endregion

            // All three flags are reset whatever the call returned, followed by a render to show
            // the new lists.
            IsBusy = false;
            LoadingMore = false;
            InitialLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Maps each option to a ranking route. NavigateTo is called with forceLoad and replace
        /// both false, so navigation stays in-app and adds a history entry. Goal is followed only
        /// when GoalDiplomaButtonVisible is true; unknown options do nothing.
        /// </summary>
        public async void NavigateToPage(NavigationOptions options)
        {
            switch (options)
            {
                case NavigationOptions.Goal:
                    if (GoalDiplomaButtonVisible)
                    {
                        Navigation.NavigateTo("/Ranking/Goal", false, false);
                    }
                    break;
                case NavigationOptions.Mortgage:
                    Navigation.NavigateTo("/Ranking/Mortgages", false, false);
                    break;
                case NavigationOptions.Team:
                    Navigation.NavigateTo("/Ranking/Groups", false, false);
                    break;
                case NavigationOptions.Agent:
                    Navigation.NavigateTo("/Ranking/Agents", false, false);
                    break;
                case NavigationOptions.Agency:
                    Navigation.NavigateTo("/Ranking/Agencies", false, false);
                    break;
                case NavigationOptions.TeamLeader:
                    Navigation.NavigateTo("/Ranking/TeamLeaders", false, false);
                    break;
                case NavigationOptions.ManagedSale:
                    Navigation.NavigateTo("/Ranking/Teams", false, false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The flag is set before the await, so a second call while a download is pending does
        /// nothing. On success the file bytes are Base64-encoded and passed with name and content
        /// type to the page's saveAsFile2 JavaScript function. A null or failed result is ignored
        /// without a message, and the flag is always reset.
        /// </summary>
        public async Task DownloadPdfAwardFile()
        {
            if (!IsDownloadingRankingAwardFile)
            {
                IsDownloadingRankingAwardFile = true;

                var result = await RankingService.DownloadAgentRankingAwardDocument();

                if (result != null && result.IsSuccess)
                {
                    await JSRuntime.InvokeAsync<object>(
                        "saveAsFile2",
                        result.Value.FileName,
                        result.Value.ContentType,
                        Convert.ToBase64String(result.Value.File)
                    );
                }
                IsDownloadingRankingAwardFile = false;
            }
        }

        #endregion
    }
}
