/*
 * Finance-request report page, limited to the MBCreditIntermediary policy, that copies the
 * parameter names to print from the injected MortgageBrokersState during initialization and then
 * clears both loading flags.
 */
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using Microsoft.AspNetCore.Authorization;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report
{
    [Authorize(Policy = "MBCreditIntermediary")]
    public partial class MortgageBrokersReportFinanceRequest : PageComponentBase
    {
        [Parameter]
        public int Id { get; set; }

        [Parameter]
        public string FromPage { get; set; }

        [Inject]
        private MortgageBrokersState State { get; set; }

        /// <summary>
        /// Empty only until OnInitializedAsync replaces it with the state's list.
        /// </summary>
        public List<string> ParametersToShow { get; set; } = new List<string>();
        public bool IsLoading { get; set; } = true;
        public bool PreparingParameters { get; set; } = true;

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // This shares the list reference rather than copying it, so later changes to
            // State.ParametersToPrint also show through ParametersToShow.
            ParametersToShow = State.ParametersToPrint;

            IsLoading = false;
            PreparingParameters = false;
        }
    }
}
