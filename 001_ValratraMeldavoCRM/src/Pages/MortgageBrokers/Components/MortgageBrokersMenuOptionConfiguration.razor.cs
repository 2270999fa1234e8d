/*
 * Code part of a menu component. On initialization it gives the breadcrumb a root with the
 * localized "MortgageBroker" label, linked to the mortgage-broker home route, and then requests a
 * render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;
using Valratra.Meldavo.CRM.MortgageBrokers;
using Microsoft.AspNetCore.Authorization;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using System.Security.Claims;
using static Valratra.Meldavo.CRM.MortgageBrokers.RouteNames;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components
{
    public partial class MortgageBrokersMenuOptionConfiguration
    {
        [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }
        [Inject] SessionUserData User { get; set; }

        #region Private Properties

        private KeyValuePair<string, string>? BreadcrumbRoot { get; set; }

        #endregion Private Properties

        #region Protected Methods

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // Built only when not already set. The link target is the Home constant of
            // RouteNames.MortgagebrokersMainMenu.
            if (BreadcrumbRoot == null)
            {
                BreadcrumbRoot = new KeyValuePair<string, string>(LocMenu["MortgageBroker"], MortgagebrokersMainMenu.Home);
            }

            // Requests a render after initialization so the breadcrumb root appears.
            StateHasChanged();
        }

        #endregion Protected Methods
    }
}
