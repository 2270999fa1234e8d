/*
 * Backs the mortgage-loan ranking page, which requires an authorized user. First initialization
 * runs in this order. The user's role decides whether the goal-diploma navigation is offered. The
 * published ranking month is fetched. An in-work ranking ordered by opened mortgage loans is
 * loaded. The frontend configuration is read last. Each later filter change is turned into a
 * ranking type and filter, and LoadRankings rebuilds both ranking lists from one service call; a
 * change that arrives while IsBusy is set is dropped. NavigateToPage turns a navigation choice
 * into a route change.
 */
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Models.Ranking;
using Valratra.Meldavo.SharedModel.Operations.Permissions;
using Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valratra.Meldavo.CRM.Ranking.Components.RankingCategoriesHelpers;
using Syncfusion.Blazor.DropDowns;
using Valratra.Meldavo.CRM.Ranking.SharedModels.Helpers;

namespace Valratra.Meldavo.CRM.Pages.Ranking
{
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Route("/Ranking/Mortgages")]
    public partial class Mortgages : PageComponentBase
    {
        #region flags and initial loading styles / texts ...

        /// <summary>
        /// Starts true and is cleared only at the end of OnInitializedAsync; LoadRankings never
        /// sets it again, so later reloads are signalled through IsBusy alone.
        /// </summary>
        public bool InitialLoading { get; set; } = true;

        public bool IsBusy { get; set; }

        /// <summary>
        /// Set only during initialization; NavigateToPage checks it again, so the goal route is
        /// refused even when the option is raised while the button is hidden.
        /// </summary>
        public bool GoalDiplomaButtonVisible { get; set; }

        public FrontendConfig FrontendConfigs { get; set; }

        #endregion

        #region services

        [Inject] private IRankingService RankingService { get; set; }

        [Inject] private IPermissionService PermissionService { get; set; }


        #endregion

        [Inject] NavigationManager Navigation { get; set; }

        /// <summary>
        /// The first day of the month returned by RankingPublish; stays null when that call does
        /// not succeed.
        /// </summary>
        public DateTime? PublishedRanking { get; set; }

        #region Initialization

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            IsBusy = true;

            // The returned state is discarded, but the call is awaited before the role check below
            // reads AppState.User.
            await Auth.GetAuthenticationStateAsync();

            if (AppState != null && AppState.User != null)
            {
                // Requires an exact match with one of three fixed role ids; any other role, or a
                // missing user, leaves the button hidden.
                if (AppState.User.RoleId == "a70cafc6-3ed5-48f6-a982-71ff88f63178" || AppState.User.RoleId == "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423" || AppState.User.RoleId == "08c066ca-a20d-44ba-be52-db77e56ad8f0")
                {
                    GoalDiplomaButtonVisible = true;
                }
            }

            var publishedRankingResult = await RankingService.RankingPublish();
            if (publishedRankingResult.IsSuccess)
                PublishedRanking = new DateTime(publishedRankingResult.Value.Year, publishedRankingResult.Value.Month, 1);

            // Initial view uses the in-work ranking by opened mortgage loans and no month filter.
            await LoadRankings(RankingType.InWork, MortgageLoansRankingFilter.ByMortgageLoansOpened, null);

            var frontendConfigResult = await PermissionService.FrontendConfig();
            // FrontendConfigs stays null when the call returns no result.
            FrontendConfigs = frontendConfigResult?.Value;

            IsBusy = false;
            InitialLoading = false;
        }

        #endregion

        private int? CurrentMonth { get; set; }
        /// <summary>
        /// Asks for the top 10 entries and rebuilds both lists. RankingList takes Order as its
        /// place and carries no Value, while MortgagesRankingList takes Position and Value. A null
        /// result or a null collection leaves the matching list empty.
        /// </summary>
        public async Task LoadRankings(RankingType rankingType, MortgageLoansRankingFilter agentsRankingFilter, int? month)
        {
            IsBusy = true;
            
            CurrentMonth = month;

            var rankingResult = await RankingService.ListMortgageLoansRanking(new ListMortgageLoansRankingRequest
            {
                RankingType = rankingType,
                Filter = agentsRankingFilter,
                Top = 10,
                Month = month
            });

            // Clearing first keeps entries from an earlier filter out of the new view, even when
            // the request returns nothing.
            RankingList.Clear();
            MortgagesRankingList.Clear();

            if (rankingResult?.Value?.MortgageLoansRankings != null)
                foreach (var item in rankingResult.Value.MortgageLoansRankings)
                    RankingList.Add(new RankingPositionModel
                    {
                        Name = item.Name,
                        ImageUrl = item.Image,
                        RankingPlace = item.Order
                    });

            if (rankingResult?.Value?.MortgageLoansRankingPositions != null)
                foreach (var item in rankingResult.Value.MortgageLoansRankingPositions)
                    MortgagesRankingList.Add(new RankingPositionModel
                    {
                        Name = item.Name,
                        ImageUrl = item.Image,
                        RankingPlace = item.Position,
                        Value = item.Value

                    });

            IsBusy = false;
        }

        public List<RankingPositionModel> RankingList { get; set; } = new List<RankingPositionModel>();
        public List<RankingPositionModel> MortgagesRankingList { get; set; } = new List<RankingPositionModel>();

        /// <summary>
        /// A Pipeline category gives InWork; any other category gives Finished. A Counselor
        /// subcategory gives ByCommissionsVolume, and every other subcategory gives ByOpened.
        /// Example: Pipeline with Counselor loads the in-work ranking by commissions volume for
        /// options.Month.
        /// </summary>
        public async Task FilterChange(RankingFilter options)
        {
            var t = options?.Category == RankingCategories.Pipeline ? RankingType.InWork : RankingType.Finished;

            MortgageLoansRankingFilter f = options?.SubCategory switch
            {
                RankingSubCategories.Law => MortgageLoansRankingFilter.ByMortgageLoansOpened,
                RankingSubCategories.Counselor => MortgageLoansRankingFilter.ByCommissionsVolume,
                _ => MortgageLoansRankingFilter.ByMortgageLoansOpened
            };

            // While a load is running, the change is skipped and not queued.
            if (!IsBusy)
                await LoadRankings(t, f, options.Month);
        }

        /// <summary>
        /// Each option maps to a fixed route and pushes a new history entry (replace: false); an
        /// option with no case does nothing.
        /// </summary>
        public async void NavigateToPage(NavigationOptions options)
        {
            switch (options)
            {
                case NavigationOptions.GoalDiploma:
                    if (GoalDiplomaButtonVisible)
                    {
                        Navigation.NavigateTo("/Ranking/Goal", replace: false);
                    }
                    break;

                case NavigationOptions.Mortgages:
                    Navigation.NavigateTo("/Ranking/Mortgages", replace: false);
                    break;
                case NavigationOptions.Groups:                
                    Navigation.NavigateTo("/Ranking/Groups", replace: false);
                    break;
                case NavigationOptions.Agents:
                    Navigation.NavigateTo("/Ranking/Agents", replace: false);
                    break;
                case NavigationOptions.Agencies:
                    Navigation.NavigateTo("/Ranking/Agencies", replace: false);
                    break;
                case NavigationOptions.TeamLeaders:
                    Navigation.NavigateTo("/Ranking/TeamLeaders", replace: false);
                    break;
                case NavigationOptions.Teams:
                    Navigation.NavigateTo("/Ranking/Teams", replace: false);
                    break;
            }
        }
    }
}
