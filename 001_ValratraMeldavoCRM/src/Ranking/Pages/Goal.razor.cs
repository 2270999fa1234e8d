/*
 * Serves the goal diploma export page at /Ranking/Goal for authorized users. Initialization builds
 * the localized quarter and destination choices, loads the goal list and preselects the first
 * goal, then sets Loaded. DownloadDiplomas sends the filter's year, goal, quarter, destination and
 * PDF type to the export service. It then hands the returned file to JavaScript or shows the
 * errors in a toast, and a Downloading flag makes repeated calls do nothing while one is pending.
 * NavigateToPage maps navigation options to the ranking routes.
 */
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.SharedModels;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Services.Ranking.V1;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Ranking
{
    [Authorize]
    [Route("/Ranking/Goal")]
    public partial class Goal : PageComponentBase
    {
        #region Properties

        [Inject]
        private IStringLocalizer<Resources.Ranking.Goal> Loc { get; set; }

        [Inject]
        private Blazored.Toast.Services.IToastService ToastService { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private IRankingService RankingService { get; set; }

        [Inject]
        private NavigationManager Navigation { get; set; }

        /// <summary>
        /// SelectedDate is taken from the local clock when the component is constructed.
        /// </summary>
        public GoalDiplomaFilter GoalDiplomaFilter { get; set; } = new GoalDiplomaFilter
        {
            SelectedDate = DateTime.Now
        };

        public bool Downloading { get; set; }
        /// <summary>
        /// Set only at the end of OnInitializedAsync, after the goals request returns.
        /// </summary>
        public bool Loaded { get; set; }

        public List<EnumDataItem> Quarters { get; set; }
        public List<EnumDataItem> Goals { get; set; }
        public List<EnumDataItem> Destinations { get; set; }

        #endregion

        #region PageEvents

        protected override async Task OnInitializedAsync()
        {
            await Auth.GetAuthenticationStateAsync();

            // Three quarters with ids 1 to 3, labelled "1º", "2º" and "3º" followed by the
            // localized quarter word.
            Quarters = new List<EnumDataItem> { new EnumDataItem { Id = 1, Name = $"1º {Loc["Quarter"]}" }, new EnumDataItem { Id = 2, Name = $"2º {Loc["Quarter"]}" }, new EnumDataItem { Id = 3, Name = $"3º {Loc["Quarter"]}" } };

            // The numeric Id identifies each choice, not its position: Team carries 3 and
            // TeamLeader 2, although Team is listed first.
            Destinations = new List<EnumDataItem>
            {
                new EnumDataItem { Id = 0, Name = Loc["Agent"] },
                new EnumDataItem { Id = 1, Name = Loc["Agency"] },
                new EnumDataItem { Id = 3, Name = Loc["Team"] },
                new EnumDataItem { Id = 2, Name = Loc["TeamLeader"] }
            };

            var getGoalsResult = await RankingService.ListGoals();

            // On failure or an empty list, Goals stays null and GoalId keeps its default.
            if (getGoalsResult.IsSuccess && getGoalsResult.Items != null && getGoalsResult.Items.Any())
            {
                Goals = getGoalsResult.Items;

                GoalDiplomaFilter.GoalId = Goals.First().Id;
            }

            Loaded = true;
        }

        #endregion

        #region Methods

        public async Task DownloadDiplomas(GoalDiplomaFilter goalFilter)
        {
            if (!Downloading)
            {
                Downloading = true;

                var result = await RankingService.ExportGoalDiplomas(
                    new SharedModel.Operations.Ranking.ExportGoalDiplomaRequest
                    {
                        Year = goalFilter.Year,
                        GoalId = goalFilter.GoalId,
                        Quarter = goalFilter.Quarter,
                        Destination = (SharedModel.Operations.Ranking.ExportGoalDiplomaRequest.DiplomaDestination)goalFilter.Destination,
                        PdfType = goalFilter.PdfType
                    });

                if (result.IsSuccess)
                {
                    await JSRuntime.InvokeAsync<object>(
                        "saveAsFile2",
                        result.Value.FileName,
                        result.Value.ContentType,
                        Convert.ToBase64String(result.Value.File)
                    );
                }
                else
                {
                    // All error messages are joined with ", " and shown under an empty title.
                    ToastService.ShowError(string.Join(", ", result.Errors), "");
                }

                Downloading = false;
            }
        }

        /// <summary>
        /// Unlike the agents page, the Goal option navigates here without any visibility check;
        /// unknown options do nothing.
        /// </summary>
        public async void NavigateToPage(NavigationOptions options)
        {
            switch (options)
            {
                case NavigationOptions.Goal:
                    Navigation.NavigateTo("/Ranking/Goal", false, false);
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

        #endregion
    }
}
