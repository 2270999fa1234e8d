/*
 * Sets up the filter values for the contracted-report page. On initialization it reads the user's
 * master and agency ids from AppState and checks the authentication state for two master roles;
 * only those roles load the agency list. When the user has an agency id, it becomes the single
 * preselected entry in AgenciesIds, and ParametersReady is set true only after all values are
 * assigned.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report
{
    [Authorize(Policy = "MBUsers")]
    public partial class MortgageBrokersReportContrated : PageComponentBase
    {
        [Inject] private IAgencyService AgencyService { get; set; }
        [Inject] private AuthenticationStateProvider Auth { get; set; }

        public bool IsLoading = true;
        public bool ParametersReady = false;
        public int MasterId;
        public int? AgencyId;
        public string[] AgenciesIds;
        private List<AgencyListItem> Agencies = new();
        public bool CouldEditAgencies { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // IsLoading goes false before any await below; that the loaded values are complete is
            // signalled separately by ParametersReady at the end.
            IsLoading = false;
            var authState = await Auth.GetAuthenticationStateAsync();
            MasterId = AppState.User.MasterId;

            // Only MasterConsultant or MasterOwner users fetch agencies; for anyone else Agencies
            // stays the empty list from its initializer.
            CouldEditAgencies = authState.User.IsInRole("MasterConsultant") || authState.User.IsInRole("MasterOwner");
            if (CouldEditAgencies)
            {
                var agenciesRequest = new ListAgenciesRequest();
                Agencies = (await AgencyService.GetAgencyList(agenciesRequest)).Items;
            }

            AgencyId = AppState.User.AgencyId;
            if (AgencyId != null)
            {
                // For agency 42 this gives { "42" }; with no agency id, AgenciesIds stays null.
                AgenciesIds = new[] { AgencyId.Value.ToString() };
            }

            ParametersReady = true;
        }
    }
}
