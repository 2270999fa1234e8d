/*
 * Renders the team-leader ranking page in code. A RankingPageBaseComponent wraps the team-leader
 * ranking view, fed with this class's lists, flags and callbacks, and a Spinner shown while
 * InitialLoading is set. Initialization decides goal-diploma visibility from the user's role,
 * reads the published ranking month, loads the in-work ranking by composite factor and then reads
 * the frontend configuration. LoadRankings calls StateHasChanged before and after its request so
 * the view sees the busy state. It also raises the spinner when the requested month differs from
 * the last one. FilterChange maps view filters onto ranking types and filters, and NavigateToPage
 * maps navigation choices onto routes.
 */
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Models.Ranking;
using Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader;
using Valratra.Meldavo.SharedModel.Operations.Permissions;
using Valratra.Meldavo.SharedModel.Operations.Ranking;
using Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModel;
using Valratra.Meldavo.CRM.Ranking.SharedModels.Helpers;
using Valratra.Meldavo.CRM.Ranking.Components.RankingCategoriesHelpers;

namespace Valratra.Meldavo.CRM.Pages.Ranking
{
    /// <summary>
    /// Not partial: the render tree comes from the BuildRenderTree override below rather than from
    /// markup.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Route("/Ranking/TeamLeaders")]
    public class TeamLeaders : PageComponentBase
    {
        #region flags and initial loading styles / texts ...

        /// <summary>
        /// Drives the Spinner's Display. It starts true, is cleared at the end of every
        /// LoadRankings run, and is set again when a load asks for a different month.
        /// </summary>
        public bool InitialLoading { get; set; } = true;

        public bool IsBusy { get; set; }

        public bool GoalDiplomaButtonVisible { get; set; }

        public FrontendConfig FrontendConfigs { get; set; }

        #endregion

        #region services

        [Inject] private IRankingService RankingService { get; set; }

        [Inject] private IPermissionService PermissionService { get; set; }

        #endregion

        [Inject] NavigationManager Navigation { get; set; }

        #region lists

        public List<RankingPositionModel> RankingList { get; set; } = new List<RankingPositionModel>();
        public List<RankingPositionModel> TeamLeadersRankingPlacementList { get; set; } = new List<RankingPositionModel>();
        /// <summary>
        /// The first day of the published ranking month; null when RankingPublish does not succeed.
        /// </summary>
        public DateTime? PublishedRanking { get; set; }

        #endregion

        /// <summary>
        /// Replaced on every load with the response's AverageRankingValue, or null when the
        /// response or value is missing.
        /// </summary>
        public decimal? TopAverageRankingValue { get; set; }

        #region Rendering

        /// <summary>
        /// Sequence numbers 0 to 18 are fixed literals so Blazor can diff renders; each new
        /// attribute needs its own unused number. Attributes read property values at render time,
        /// so changes reach the view only on the next render.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Valratra.Meldavo.CRM.Pages.Ranking.Components.RankingPageBaseComponent>(0);
            builder.AddAttribute(1, "Page", (RenderFragment)(pageBuilder =>
            {
                pageBuilder.OpenElement(2, "section");
                pageBuilder.AddAttribute(3, "class", "card--center h-100 card--xl");
                pageBuilder.OpenComponent<Valratra.Meldavo.CRM.Ranking.View.TeamLeaders>(4);
                // With this as the receiver, Blazor re-renders this component after the callback
                // runs.
                pageBuilder.AddAttribute(5, "NavigateToPage", EventCallback.Factory.Create<NavigationOptions>(this, NavigateToPage));
                pageBuilder.AddAttribute(6, "NavigationButtonVisible", GoalDiplomaButtonVisible);
                pageBuilder.AddAttribute(7, "RankingList", RankingList);
                pageBuilder.AddAttribute(8, "FilterChange", EventCallback.Factory.Create<RankingFilter>(this, FilterChange));
                // UserId is null when there is no app state or user.
                pageBuilder.AddAttribute(9, "UserId", AppState?.User?.Id);
                pageBuilder.AddAttribute(10, "TeamLeadersRankingPlacementList", TeamLeadersRankingPlacementList);
                pageBuilder.AddAttribute(11, "FrontendConfigs", FrontendConfigs);
                pageBuilder.AddAttribute(12, "IsBusy", IsBusy);
                // IsMaster falls back to false when AppState or User is missing.
                pageBuilder.AddAttribute(13, "IsMaster", AppState?.User?.IsMaster ?? false);
                pageBuilder.AddAttribute(14, "PublishedRanking", PublishedRanking);
                pageBuilder.AddAttribute(15, "TopAverageRankingValue", TopAverageRankingValue);
                pageBuilder.CloseComponent();
                pageBuilder.CloseElement();
                // Adds only whitespace between the section and the spinner.
                pageBuilder.AddMarkupContent(16, "\r\n        ");
                pageBuilder.OpenComponent<Valratra.Meldavo.CRM.Shared.Components.Spinner>(17);
                pageBuilder.AddAttribute(18, "Display", InitialLoading);
                pageBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        #endregion

        #region Initialization

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            IsBusy = true;

            await Auth.GetAuthenticationStateAsync();

            if (AppState != null && AppState.User != null)
            {
                if (AppState.User.RoleId == "a70cafc6-3ed5-48f6-a982-71ff88f63178" || AppState.User.RoleId == "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423" || AppState.User.RoleId == "08c066ca-a20d-44ba-be52-db77e56ad8f0")
                {
                    GoalDiplomaButtonVisible = true;
                }
            }
            
            var publishedRankingResult = await RankingService.RankingPublish();
            if (publishedRankingResult.IsSuccess)
                PublishedRanking = new DateTime(publishedRankingResult.Value.Year, publishedRankingResult.Value.Month, 1);

            // Initial view uses the in-work ranking by composite factor and no month filter. This
            // call also clears InitialLoading, which hides the spinner.
            await LoadRankings(RankingType.InWork, TeamLeadersRankingFilter.ByCompositeFactor, null);
            
            var frontendConfigResult = await PermissionService.FrontendConfig();
            FrontendConfigs = frontendConfigResult?.Value;
            
            // No explicit StateHasChanged here; the lifecycle renders once OnInitializedAsync
            // completes.
            IsBusy = false;
        }

        #endregion

        private int? CurrentMonth { get; set; }

        public async Task LoadRankings(RankingType rankingType, TeamLeadersRankingFilter teamLeaderRankingFilter, int? month)
        {
            IsBusy = true;
            // Renders before the request so the view receives IsBusy as true while it waits.
            StateHasChanged();

            // Example: CurrentMonth null and month 3 sets InitialLoading; a second call for month
            // 3 does not. Because this runs after the first StateHasChanged, the spinner appears
            // only at a later render.
            if (CurrentMonth != month)
            {
                IsBusy = true;
                InitialLoading = true;
            }

            CurrentMonth = month;

            // Requests at most 10 ranked entries for the given type, filter and month.
            var rankingResult = await RankingService.ListTeamLeadersRanking(new ListTeamLeadersRankingRequest
            {
                RankingType = rankingType,
                Filter = teamLeaderRankingFilter,
                Top = 10,
                Month = month
            });

            // Assigned before the lists are cleared, so a failed request also resets the average
            // to null.
            TopAverageRankingValue = rankingResult?.Value?.AverageRankingValue;
            RankingList.Clear();
            TeamLeadersRankingPlacementList.Clear();

            // RankingList takes Order as its place and carries no Value; the placement list below
            // takes Position and carries Value. Both copy the agency name.
            if (rankingResult?.Value?.TeamLeadersRankings != null)
                foreach (var item in rankingResult.Value.TeamLeadersRankings)
                    RankingList.Add(new RankingPositionModel
                    {
                        Name = item.Name,
                        Agency = item.AgencyName,
                        ImageUrl = item.Image,
                        RankingPlace = item.Order,
                    });

            if (rankingResult?.Value?.TeamLeadersRankingPositions != null)
                foreach (var item in rankingResult.Value.TeamLeadersRankingPositions)
                    TeamLeadersRankingPlacementList.Add(new RankingPositionModel
                    {
                        Name = item.Name,
                        Agency = item.AgencyName,
                        ImageUrl = item.Image,
                        RankingPlace = item.Position,
                        Value = item.Value

                    });

            IsBusy = false;
            InitialLoading = false;
            // Pushes the cleared flags and refilled lists to the view.
            StateHasChanged();
        }

        /// <summary>
        /// Each option maps to a fixed route and pushes a new history entry; GoalDiploma is
        /// honoured only when the button is visible, and an option with no case does nothing.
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

        public async Task FilterChange(RankingFilter options)
        {
            // A Law category gives InWork; any other category gives Finished.
            var t = options?.Category == RankingCategories.Law ? RankingType.InWork : RankingType.Finished;

            // Counselor gives ByCommissionsVolume, TopAgent gives ByProceedingCommissions, and Law
            // or any other subcategory gives ByCompositeFactor. Example: category Law with
            // TopAgent loads the in-work ranking by proceeding commissions for options.Month.
            TeamLeadersRankingFilter f = options?.SubCategory switch
            {
                RankingSubCategories.Law => TeamLeadersRankingFilter.ByCompositeFactor,
                RankingSubCategories.Counselor => TeamLeadersRankingFilter.ByCommissionsVolume,
                RankingSubCategories.TopAgent => TeamLeadersRankingFilter.ByProceedingCommissions,
                _ => TeamLeadersRankingFilter.ByCompositeFactor
            };

            // A filter change that arrives during a load is dropped, not queued, so the view can
            // show a filter that was never applied.
            if (!IsBusy)
                await LoadRankings(t, f, options.Month);
        }
    }
}
