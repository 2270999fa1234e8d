/*
 * Code part of the menu options component. When initialized, it sets a breadcrumb root with the
 * localized "MortgageBroker" label that links to the mortgage-broker home route, and then asks for
 * a render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;
using Valratra.Meldavo.CRM.MortgageBrokers;
using Microsoft.Extensions.Localization;
using static Valratra.Meldavo.CRM.MortgageBrokers.RouteNames;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components
{
    public partial class MortgageBrokersMenuOptions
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

            // Set once, only while still null. The link comes from the Home constant of
            // MortgagebrokersMainMenu.
            if (BreadcrumbRoot == null)
            {
                BreadcrumbRoot = new KeyValuePair<string, string>(LocMenu["MortgageBroker"], MortgagebrokersMainMenu.Home);
            }

            // Re-renders so that the new breadcrumb root is shown.
            StateHasChanged();
        }

        #endregion Protected Methods
    }
}
