/*
 * Serves the ranking landing page and renders the index view inside RankingPageBaseComponent. On
 * init it decides once whether the user's role id is in the list allowed to reach the goal page,
 * and it sets ShowFunctionMenu on the shared AppState. The view reports button presses through
 * NavigateToPage, which maps them to fixed ranking routes. The goal route is guarded by the same
 * flag.
 */
using Valratra.Meldavo.CRM.Pages.Ranking.Components;
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;
using Valratra.Meldavo.CRM.Ranking.View;
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using IndexView = Valratra.Meldavo.CRM.Ranking.View.Index;

namespace Valratra.Meldavo.CRM.Pages.Ranking;

[Authorize]
[Route("/Ranking")]
public class Index : PageComponentBase {
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    private bool AllowGoalDiplomaDownload { get; set; }

    /// <summary>
    /// These three ids match the ones the group ranking page checks to show its goal diploma
    /// button.
    /// </summary>
    private const string MasterOwnerRole = "a70cafc6-3ed5-48f6-a982-71ff88f63178";
    private const string MasterMarketingRole = "b6a92d94-dfd7-4c07-ab0e-5fc6b0122423";
    private const string AdminRole = "08c066ca-a20d-44ba-be52-db77e56ad8f0";

    /// <summary>
    /// Holds the role ids whose users may reach the goal page; membership is tested with the list's
    /// exact, case-sensitive string comparison.
    /// </summary>
    private List<string> AllowRolesGoalDiplomaDownload = new() {
        MasterOwnerRole,
        MasterMarketingRole,
        AdminRole
    };

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<RankingPageBaseComponent>(0);
        builder.AddAttribute(1, "Page", (RenderFragment)(pageBuilder => {
            pageBuilder.OpenElement(2, "div");
            pageBuilder.AddAttribute(3, "class", "card--center h-100 card--xl nav-index");
            pageBuilder.OpenComponent<IndexView>(4);
            pageBuilder.AddAttribute(5, "AllowGoalDiplomaDownload", AllowGoalDiplomaDownload);
            pageBuilder.AddAttribute(6, "NavigateToPage", EventCallback.Factory.Create<NavigationOptions>(this, NavigateToPage));
            pageBuilder.CloseComponent();
            pageBuilder.CloseElement();
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized() {
        // The flag is computed once here, so a later role change has no effect until the page is
        // initialized again. A missing AppState or user gives false.
        AllowGoalDiplomaDownload = AppState != null && AppState.User != null &&
            AllowRolesGoalDiplomaDownload.Contains(AppState.User.RoleId);

        AppState.ShowFunctionMenu = true;
    }

    /// <summary>
    /// Uses the same option-to-route mapping as the group ranking page; options that are not listed
    /// are ignored.
    /// </summary>
    public void NavigateToPage(NavigationOptions option) {

        switch (option) {
            case NavigationOptions.GoalDiplomaButton:

                // The view receives the same flag, but the check here also blocks the goal route
                // if the option arrives anyway.
                if (AllowGoalDiplomaDownload) {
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
}
