/*
 * Base page for mortgage broker pages. It reloads the session user into app state when none is
 * loaded, and decides whether a prospect is read-only for the current user.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Common;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers;

public class MortgageBrokersPageComponentBase : PageComponentBase
{
    [Inject] public SessionUserData UserData { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await ReloadUserData();
    }

    private async Task ReloadUserData()
    {
        // The user is reloaded from the authentication state only when the injected session data
        // is missing or has no id.
        if (string.IsNullOrEmpty(UserData?.Id))
        {
            var state = await Auth.GetAuthenticationStateAsync();
            await AppState.LoadUser(state.User);
        }
    }

    /// <summary>
    /// Gives true for null inputs or a readonly prospect. Otherwise it gives true only when the
    /// user neither owns the prospect nor shares its agency. Example: user id "u1" with agency 5
    /// gets false for a prospect owned by "u2" in agency 5, and true for one owned by "u2" in
    /// agency 7.
    /// </summary>
    public bool ProspectIsReadOnly(ProspectMortgageBrokerFullItem prospect, CascadingAppState appState)
    {
        if (prospect != null && appState != null)
        {
            if (prospect != null && !prospect.IsReadonly())
            {
                return (prospect?.InetUserId != appState?.User?.Id && prospect?.AgencyId != appState?.User?.AgencyId);
            }
        }

        return true;
    }
}
