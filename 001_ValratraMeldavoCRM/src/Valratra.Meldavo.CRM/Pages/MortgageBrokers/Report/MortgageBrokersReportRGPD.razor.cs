/*
 * Renders the RGPD report for one prospect and contact inside the full mortgage broker page
 * layout, and can be reached with or without a leading FromPage route segment. Initialization
 * reads the user's master and agency ids first. Only when the user has an agency does it load that
 * agency's commercial name and the banks listed by the bank reference rates service. It then sets
 * ParametersReady, and the values gathered by then go to the report body on each render.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Report;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report
{
    [Authorize(Policy = "MBCreditIntermediary")]
    [Route("/mortgagebrokers/rgpdreport/{Id:int}/{Contact:int}")]
    [Route("/mortgagebrokers/{FromPage}/rgpdreport/{Id:int}/{Contact:int}")]
    public class MortgageBrokersReportRGPD : PageComponentBase
    {
        [Parameter] public int Id { get; set; }
        [Parameter] public int Contact { get; set; }
        [Parameter] public string? FromPage { get; set; }
        public string? IntermediaryName { get; set; }
        public int MasterId { get; set; } = 0;
        public int AgencyId { get; set; } = 0;
        public bool ParametersReady { get; set; } = false;
        /// <summary>
        /// Stays null for users without an agency, because it is only assigned inside the AgencyId
        /// &gt; 0 branch.
        /// </summary>
        public List<Bank> BanksWithSignedContract { get; set; } = null;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersReportRGPDBody>(2);
                body.AddAttribute(3, "Id", Id);
                body.AddAttribute(4, "Contact", Contact);
                body.AddAttribute(5, "IntermediaryName", IntermediaryName);
                body.AddAttribute(6, "ParametersReady", ParametersReady);
                body.AddAttribute(7, "MasterId", MasterId);
                // The field is an int, so a user without an agency reaches the body as 0 rather
                // than null.
                body.AddAttribute(8, "AgencyId", (int?)AgencyId);
                body.AddAttribute(9, "FromPage", FromPage);
                body.AddAttribute(10, "BanksWithSignedContract", BanksWithSignedContract);
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            MasterId = AppState.User.MasterId;
            // GetValueOrDefault turns a missing agency into 0. The check below treats 0 as no
            // agency and skips every service call.
            AgencyId = AppState.User.AgencyId.GetValueOrDefault();
            if (AgencyId > 0)
            {
                var agencyResponse = await AgencyService.GetAgencyDetail(AgencyId);
                var prospect = (await ProspectService.Get(Id)).Value;
                IntermediaryName = agencyResponse?.Value?.CommercialName;

                var response = (await BankReferenceRatesService.List()).Items.ToList();

                // Keeps only entries whose Bank has an Id, sorts them by bank name and keeps just
                // the Bank objects. For example, rates for banks B and A plus one bank without an
                // Id yield [A, B].
                BanksWithSignedContract = response.Where(x => x.Bank.Id.HasValue).OrderBy(x => x.Bank.Name).Select(x => x.Bank).ToList();
            }
            // Set after the awaited calls whether or not agency data was loaded, so it marks the
            // end of initialization rather than a successful lookup.
            ParametersReady = true;
        }
        [Inject] private IJSRuntime JSInterop { get; set; }

        [Inject] IProspectMortgageBrokerBankReferenceRatesService BankReferenceRatesService { get; set; }
        [Inject] IProspectMortgageBrokerService ProspectService { get; set; }
        [Inject] IAgencyService AgencyService { get; set; }
    }
}
