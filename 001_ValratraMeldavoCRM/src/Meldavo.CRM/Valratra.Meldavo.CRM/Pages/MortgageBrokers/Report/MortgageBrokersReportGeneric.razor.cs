/*
 * Prepares the parameters for a report page selected by ReportName. After base initialization it
 * reads the master, agency and user ids from AppState and asks the agent config service whether
 * all-prospect access is on for the session user. It then derives master and agency-owner flags
 * from the user's roles and loads agencies, filtered to the user's own agencies unless the user is
 * a master user. A breadcrumb root is set if none exists, and ParametersReady becomes true only
 * after every other value is filled.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.MortgageBrokers;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report
{
    [Authorize(Policy = "MBUsers")]
    public partial class MortgageBrokersReportGeneric : PageComponentBase
    {
        [Parameter]
        public string ReportName { get; set; }
        
        [Inject] private SessionUserData User { get; set; }
        [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }
        [Inject] private IProspectMortgageBrokerAgentConfigService AgentConfigService { get; set; }
        [Inject] private IAgencyService AgencyService { get; set; }
        [Inject] private AuthenticationStateProvider Auth { get; set; }
        public bool IsLoading = true;
        public bool ParametersReady = false;
        public int MasterId;
        public int? AgencyId;
        public string UserId;
        public string[] AgenciesIds;
        private List<AgencyListItem> Agencies = new();
        public bool AllProspectAccessEnabled { get; set; }
        public bool IsMasterUser { get; set; }
        public bool IsAgencyOwner { get; set; }
        private KeyValuePair<string, string>? BreadcrumbRoot { get; set; }
        
        protected override async Task OnInitializedAsync()
        {
            // Cleared before base initialization and every await, so it does not track the loading
            // done below.
            IsLoading = false;
            await base.OnInitializedAsync();

            var authState = await Auth.GetAuthenticationStateAsync();
            MasterId = AppState.User.MasterId;
            AgencyId = AppState.User.AgencyId;
            UserId = AppState.User.Id;

            // Looked up with the injected SessionUserData id, while UserId above comes from
            // AppState.
            var allProspectAccess = await AgentConfigService.GetMortgageBrokerAllProspectAccess(User.Id);
            // A null Value counts as access disabled; otherwise the stored true or false is used
            // as is.
            AllProspectAccessEnabled = (allProspectAccess.Value == null) ? false : allProspectAccess.Value.Value;

            // Any one of the three master roles or Admin is enough to count as a master user.
            IsMasterUser = authState.User.IsInRole("MasterConsultant") || authState.User.IsInRole("MasterOwner") || authState.User.IsInRole("MasterChannel360")
                                                || authState.User.IsInRole("Admin");

            // Checked independently of IsMasterUser, so a user can have both flags set.
            IsAgencyOwner = authState.User.IsInRole("AgencyOwner");

            var agenciesRequest = new ListAgenciesRequest();
            // Non-master users send the request with FilterUserAgencies set, while master users
            // send the default request; both branches replace Agencies with the returned Items.
            if (!IsMasterUser)
            {
                agenciesRequest.FilterUserAgencies = true;
                Agencies = (await AgencyService.GetAgencyList(agenciesRequest)).Items;
            }
            else
            {
                var agencies = await AgencyService.GetAgencyList(agenciesRequest);
                Agencies = agencies.Items;
            }

            if (AgencyId != null)
            {
                // Agency 7 gives { "7" }; with no agency id, AgenciesIds stays null.
                AgenciesIds = new[] { AgencyId.Value.ToString() };
            }

            // The null check keeps any root that is already present; otherwise the root pairs the
            // localized MortgageBroker label with the mortgage-broker home route.
            if (BreadcrumbRoot is null)
            {
                BreadcrumbRoot = new(LocMenu["MortgageBroker"],
                RouteNames.MortgagebrokersMainMenu.Home);
            }

            ParametersReady = true;
        }
    }
}
