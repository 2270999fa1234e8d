/*
 * Card-list menu component whose breadcrumb depends on the FromPage parameter. The root is the
 * localized "MortgageBroker" label, linked to home. A single child crumb points back to the page
 * named by FromPage.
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
    public partial class MortgageBrokersMenuOptionsCardList
    {
        [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }

        [Inject] SessionUserData User { get; set; }

        #region Public Properties

        /// <summary>
        /// Key used both for the localized crumb label and for the route lookup.
        /// </summary>
        [Parameter] public string FromPage { get; set; }
        public KeyValuePair<string, string>? BreadcrumbRoot { get; set; }
        public Dictionary<string, string> BreadcrumbItems { get; set; }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Parameters are assigned before OnInitialized runs, so FromPage is already set here. No
        /// explicit StateHasChanged is needed because the first render follows initialization.
        /// </summary>
        protected override void OnInitialized()
        {
            if (BreadcrumbRoot == null)
            {
                BreadcrumbRoot = new KeyValuePair<string, string>(LocMenu["MortgageBroker"], MortgagebrokersMainMenu.Home);
                // Example: FromPage "Tasks" looks up resource key "TasksRouteName" for the label
                // and passes "Tasks" to GetFromPage for the link. A null FromPage gives key
                // "RouteName".
                BreadcrumbItems = new()
                {
                    { LocMenu[FromPage + "RouteName"], MortgagebrokersMainMenu.GetFromPage(FromPage) }
                };
            }
        }

        #endregion Protected Methods
    }
}
