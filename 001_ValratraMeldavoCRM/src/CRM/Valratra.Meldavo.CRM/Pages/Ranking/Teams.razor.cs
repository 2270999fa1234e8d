/*
 * Loads and drives the team ranking page. On initialization it fetches, in order, the
 * group-profile award tiers, the published ranking month, the team's award progress, the top-10
 * team ranking and the frontend config, and stores each in a public property the markup reads.
 * IsBusy is set during loading, and FilterChange checks it so that a new filter is dropped while a
 * load is still running. NavigateToPage moves between sibling ranking routes, and
 * DownloadPdfAwardFile fetches the team award document and passes it to JavaScript.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Operations.Ranking;
using Microsoft.JSInterop;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Team;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;

namespace Valratra.Meldavo.CRM.Pages.Ranking
{
    [Authorize]
    [Route("/Ranking/Teams")]
    public partial class Teams : PageComponentBase
    {
        [Inject] private IRankingService RankingService { get; set; } = default!;
        [Inject] private IPermissionService PermissionService { get; set; } = default!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = default!;

        [Inject] private NavigationManager Navigation { get; set; } = null!;

        /// <summary>
        /// Starts true and is cleared only once, at the end of OnInitializedAsync. IsBusy, by
        /// contrast, is toggled by LoadRankings on every reload.
        /// </summary>
        public bool InitialLoading { get; set; } = true;
        public bool IsBusy { get; set; }
        public bool IsDownloadingRankingAwardFile { get; set; }
        /// <summary>
        /// Set only in OnInitializedAsync, and only when the user's role id matches one of three
        /// fixed ids. NavigateToPage checks it again, so the Goal route stays closed to other roles
        /// even if that option is raised.
        /// </summary>
        public bool GoalDiplomaButtonVisible { get; set; }
        public List<MasterConfigAwardModel> AwardList { get; set; } = new List<MasterConfigAwardModel>();
        public EarnedAwardModel EarnedAward { get; set; } = new EarnedAwardModel();
        public NextAwardModel? NextAward { get; set; }
        public FrontendConfig? FrontendConfigs { get; set; }
        public List<RankingPositionModel> RankingList { get; set; } = new List<RankingPositionModel>();
        public List<RankingPositionModel> TeamsRankingList { get; set; } = new List<RankingPositionModel>();
        public decimal? TopAverageRankingValue { get; set; }

        public decimal? Production { get; set; }
        public decimal? Units { get; set; }

        public DateTime? PublishedRanking { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            IsBusy = true;
            // Awaited before AppState.User is read below.
            await Auth.GetAuthenticationStateAsync();

            if (AppState != null && AppState.User != null)
            {
                // Any other role id, a null AppState or a null user leaves
                // GoalDiplomaButtonVisible false.
                if (AppState.User.RoleId == "a70cafc6-3ed5-48f6-a982-71ff88f63178" || AppState.User.RoleId == "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423" ||
                    AppState.User.RoleId == "08c066ca-a20d-44ba-be52-db77e56ad8f0")
                {
                    GoalDiplomaButtonVisible = true;
                }
            }

            // AwardList is only appended to here and never cleared. When the response is null it
            // stays empty.
            var awards = await RankingService.RankingAwards(new ListRankingAwardsRequest { Profile = RankingAwardProfile.Group });

            if (awards != null)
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

            var publishedRankingResponse = await RankingService.RankingPublish();

            if (publishedRankingResponse.IsSuccess)
            {
                // Only the year and month are kept and the day is fixed to 1, so any date in March
                // becomes the first of March. When the call is unsuccessful, PublishedRanking
                // stays null.
                PublishedRanking = new DateTime(publishedRankingResponse.Value!.Year, publishedRankingResponse.Value.Month, 1);
            }

            var teamRankingAward = await RankingService.TeamRankingAward();

            if (teamRankingAward?.Value != null)
            {
                Production = teamRankingAward?.Value?.TeamProduction ?? null;
                Units = teamRankingAward?.Value?.TeamUnits ?? null;

                EarnedAward.ImageUrl = teamRankingAward?.Value?.ImageUrl;
                EarnedAward.Name = teamRankingAward?.Value?.Name;

                // The gap to the next tier is derived as the next award's minimum minus the team's
                // current figure. For example, 50000 minus 32000 gives 18000. If either operand is
                // null the result is null, which NextAward turns into zero.
                var minProduction = teamRankingAward.Value.NextAwardMinimumProduction - teamRankingAward?.Value?.TeamProduction;
                var minTransactions = teamRankingAward.Value.NextAwardMinimumUnits - teamRankingAward?.Value?.TeamUnits;

                // The cast truncates toward zero, so a unit gap of 3.6 becomes 3.
                NextAward = new NextAwardModel
                {
                    MinProduction = minProduction ?? decimal.Zero,
                    MinTransactions = (int)(minTransactions ?? 0),
                    Name = teamRankingAward?.Value?.NextAwardName
                };
            }

            // The first view shows closings filtered by production, with no month.
            await LoadRankings(RankingType.Closings, TeamsRankingFilter.Production, null);

            var frontendConfigs = await PermissionService.FrontendConfig();

            FrontendConfigs = frontendConfigs?.Value;

            IsBusy = false;
            InitialLoading = false;
        }

        private int? CurrentMonth { get; set; }

        /// <summary>
        /// Replaces both lists on each call instead of appending to them, always asking for the top
        /// 10. RankingList is built from TeamsRankings, using Order as the place and no value.
        /// TeamsRankingList is built from TeamsRankingPositions and also carries Value. The
        /// requested month is remembered in CurrentMonth.
        /// </summary>
        public async Task LoadRankings(RankingType rankingType, TeamsRankingFilter agentsRankingFilter, int? month)
        {
            IsBusy = true;
            CurrentMonth = month;

            var rankingList = await RankingService.ListTeamsRanking(new ListTeamsRankingRequest
            {
                RankingType = rankingType,
                Filter = agentsRankingFilter,
                Top = 10,
                Month = month
            });

            // A null response or null Value leaves the average null and both lists empty, because
            // they are cleared before anything is checked.
            TopAverageRankingValue = rankingList?.Value?.AverageRankingValue;
            RankingList.Clear();
            TeamsRankingList.Clear();

            if (rankingList?.Value?.TeamsRankings != null)
            {
                foreach (var item in rankingList.Value.TeamsRankings)
                {
                    RankingList.Add(new RankingPositionModel
                    {
                        Name = item.TeamName,
                        Agency = item.AgencyName,
                        ImageUrl = item.TeamImage,
                        RankingPlace = item.Order
                    });
                }
            }

            if (rankingList?.Value?.TeamsRankingPositions != null)
            {
                foreach (var item in rankingList.Value.TeamsRankingPositions)
                {
                    TeamsRankingList.Add(new RankingPositionModel
                    {
                        Name = item.Name,
                        Agency = item.AgencyName,
                        ImageUrl = item.Image,
                        RankingPlace = item.Position,
                        Value = item.Value
                    });
                }
            }

            IsBusy = false;
        }

        public async Task FilterChange(RankingFilter options)
        {
            // The return value of TryParse is ignored. A null subcategory, or a name that matches
            // no TeamsRankingFilter member, leaves parsedRankingFilter at the enum's default
            // value.
            Enum.TryParse(options?.SubCategory?.ToString(), out TeamsRankingFilter parsedRankingFilter);

            // Any category other than Closings, including a null options object, maps to Volumes.
            var rankingType = options?.Category == RankingCategories.Closings ? RankingType.Closings : RankingType.Volumes;

            // A change that arrives while a load is running is discarded, not queued.
            if (!IsBusy)
            {
                await LoadRankings(rankingType, parsedRankingFilter, options?.Month);
            }
        }

        public async void NavigateToPage(NavigationOptions options)
        {
            NavigationOptions value = options;

            switch (value)
            {
                case NavigationOptions.Goal:
                    // The Goal option only navigates when the role check in OnInitializedAsync
                    // enabled it; otherwise nothing happens.
                    if (GoalDiplomaButtonVisible) { Navigation!.NavigateTo("/Ranking/Goal"); }
                    break;
                case NavigationOptions.Mortgages:
                    Navigation!.NavigateTo("/Ranking/Mortgages");
                    break;
                case NavigationOptions.Groups:
                    Navigation!.NavigateTo("/Ranking/Groups");
                    break;
                case NavigationOptions.Agents:
                    Navigation!.NavigateTo("/Ranking/Agents");
                    break;
                case NavigationOptions.Agencies:
                    Navigation!.NavigateTo("/Ranking/Agencies");
                    break;
                case NavigationOptions.TeamLeaders:
                    Navigation!.NavigateTo("/Ranking/TeamLeaders");
                    break;
                // Navigates to this page's own route.
                case NavigationOptions.Teams:
                    Navigation!.NavigateTo("/Ranking/Teams");
                    break;
            }
        }

        public async Task DownloadPdfAwardFile()
        {
            // The flag blocks a second download from starting while one is still in progress.
            if (!IsDownloadingRankingAwardFile)
            {
                IsDownloadingRankingAwardFile = true;

                var response = await RankingService.DownloadTeamRankingAwardDocument();

                if (response is not null && response.IsSuccess)
                {
                    // The file bytes are Base64-encoded and passed, together with the file name
                    // and content type, to the JavaScript function saveAsFile2.
                    await JSRuntime.InvokeAsync<object>("saveAsFile2", response.Value.FileName, response.Value.ContentType, Convert.ToBase64String(response.Value.File));
                }

                // The flag is cleared whether or not the response was successful, so the user can
                // try again.
                IsDownloadingRankingAwardFile = false;
            }
        }
    }
}
