/*
 * Renders the proposals-made report page for users allowed by the MBUsers policy.
 * OnInitializedAsync collects the master id, the user's agency, the preselected agency ids and,
 * for MasterConsultant or MasterOwner roles only, the full agency list. It then raises
 * ParametersReady. BuildRenderTree passes all of these to the report body, which gets default
 * values until initialization finishes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Report;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report
{
    [Authorize(Policy = "MBUsers")]
    [Route("/mortgagebrokers/proposalsmadereport/")]
    public class MortgageBrokersReportProposalsMade : PageComponentBase
    {
        /// <summary>
        /// Starts true and is cleared at the start of initialization, before the awaits, so the
        /// layout's loader hides while data is still loading; ParametersReady marks real
        /// completion.
        /// </summary>
        public bool IsLoading = true;
        public bool CouldEditAgencies { get; set; }
        public bool ParametersReady = false;
        public int MasterId = 0;
        public int? AgencyId = null;
        /// <summary>
        /// Stays null when the user has no agency, so the body then receives null as
        /// SelectedAgencies.
        /// </summary>
        public string[] AgenciesIds = null;
        /// <summary>
        /// Remains empty for users who cannot edit agencies.
        /// </summary>
        private List<AgencyListItem> Agencies = new List<AgencyListItem>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.AddAttribute(2, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersReportProposalsMadeBody>(3);
                body.AddAttribute(4, "ParametersReady", ParametersReady);
                body.AddAttribute(5, "AgencyId", AgencyId);
                body.AddAttribute(6, "MasterId", MasterId);
                body.AddAttribute(7, "Agencies", Agencies);
                body.AddAttribute(8, "SelectedAgencies", AgenciesIds);
                body.AddAttribute(9, "CouldEditAgencies", CouldEditAgencies);
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            IsLoading = false;

            //-- Solo puden editar las agencias los usuarios master consultores u owner
            var authState = await Auth.GetAuthenticationStateAsync();

            MasterId = AppState.User.MasterId;

            // Either role is enough to allow agency editing and trigger the agency list load.
            CouldEditAgencies = authState.User.IsInRole("MasterConsultant") || authState.User.IsInRole("MasterOwner");

            if (CouldEditAgencies)
            {
                // The request is sent with no fields set, and its Items replace the empty default
                // list.
                var agenciesResponse = await AgencyService.GetAgencyList(new ListAgenciesRequest());
                Agencies = agenciesResponse.Items;
            }

            AgencyId = AppState.User.AgencyId;

            if (AgencyId.HasValue)
            {
                // The ids are stored as strings, so an AgencyId of 12 becomes the array holding
                // "12".
                AgenciesIds = new string[] { AgencyId.Value.ToString() };
            }

            // Set last, so the body sees every value filled in together on the next render.
            ParametersReady = true;
        }
        [Inject] IAgencyService AgencyService { get; set; }
        [Inject] AuthenticationStateProvider Auth { get; set; } = default!;
    }
}
