/*
 * Loads banks and bank reference rates from a rates service, shows them in a configuration form
 * inside the full-page layout, and handles the form's callbacks to create, delete and update rate
 * entries. OnInitializedAsync fills Banks and Rates. After that, each callback first awaits the
 * service call and then, for create and delete, changes the in-memory Rates list so the form
 * reflects the result without reloading.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{
    [Authorize(Policy = "MBMasters")]
    [Route("/mortgagebrokers/configuration")]
    public class MortgageBrokersConfigurationBank : PageComponentBase
    {
        [Inject] private IProspectMortgageBrokerBankReferenceRatesService RatesService { get; set; }
        public List<ProspectMortgageBrokerBankReferenceRatesItem> Rates { get; set; }
        public List<Bank> Banks { get; set; }

        /// <summary>
        /// Sequence numbers 0 to 9 are fixed per call site so Blazor's diffing can match frames
        /// between renders. Reusing or reordering them would confuse that matching. The form is
        /// passed as the MortgageBrokersBody fragment of the page layout.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersMenuOptionConfiguration>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<MortgageBrokersPageFull>(2);
            // The fragment reads Rates and Banks when it renders. Before OnInitializedAsync has
            // finished, both may still be null.
            builder.AddAttribute(3, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersConfigurationBankForm>(4);
                body.AddAttribute(5, "Rates", Rates);
                body.AddAttribute(6, "Banks", Banks);
                // Creating callbacks with this as the receiver makes the page re-render after each
                // handler completes, which is how list changes reach the form.
                body.AddAttribute(7, "OnAssociatedBank", EventCallback.Factory.Create<Bank>(this, AssociateBank));
                body.AddAttribute(8, "OnDeleteRate", EventCallback.Factory.Create<int>(this, DeleteRate));
                body.AddAttribute(9, "OnUpdateAssociateBank", EventCallback.Factory.Create<ProspectMortgageBrokerBankReferenceRatesItem>(this, UpdateAssociateBank));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // The bank list and the rates list are fetched one after the other, not in parallel.
            var bankListResponse = await RatesService.BankList();
            Banks = bankListResponse.Items;

            var ratesResponse = await RatesService.List();
            Rates = ratesResponse.Items;
        }

        public async Task AssociateBank(Bank bank)
        {
            var request = new CreateProspectMortgageBrokerBankReferenceRatesRequest() { BankId = bank.Id };
            var response = await RatesService.Create(request);
            // Sets Bank on the created item to the object the user picked, so the new row carries
            // that bank when it is added to Rates.
            response.Value.Bank = bank;
            Rates.Add(response.Value);
        }

        public async Task DeleteRate(int id)
        {
            await RatesService.Delete(id);
            // Removes every local entry with that id once the service call returns. If no entry
            // matches, the list is unchanged.
            Rates.RemoveAll(x => x.Id == id);
        }

        public async Task UpdateAssociateBank(ProspectMortgageBrokerBankReferenceRatesItem rate)
        {
            // Copies the edited item's fields into the request. BankId comes from rate.Bank, so
            // rate.Bank must not be null here. Rates itself is not modified by this method.
            var request = new UpdateProspectMortgageBrokerBankReferenceRatesRequest()
            {
                BankId = rate.Bank.Id,
                DraftContractPreparation = rate.DraftContractPreparation,
                Spread = rate.Spread,
                Euribor = rate.Euribor,
                EuriborValue = rate.EuriborValue,
                EvaluationCommittee = rate.EvaluationCommittee,
                LvthouseDeed = rate.LvthouseDeed,
                FixedRate = rate.FixedRate,
                FixedRateYears = rate.FixedRateYears,
                Formalization = rate.Formalization,
                Id = rate.Id,
                InitialCost = rate.InitialCost,
                Lvtassessment = rate.Lvtassessment,
                MaximumAge = rate.MaximumAge,
                MaximumLoanYearsAllowed = rate.MaximumLoanYearsAllowed,
                Tan = rate.Tan,
                DownPaymentPercentage1stHouse = rate.DownPaymentPercentage1stHouse,
                DownPaymentPercentage2ndHouse = rate.DownPaymentPercentage2ndHouse,
                DownPaymentPercentageInversion = rate.DownPaymentPercentageInversion,
                OrderNumber = rate.OrderNumber,
                FixedTaxOpeningComission = rate.FixedTaxOpeningComission,
                VariableTaxOpeningComission = rate.VariableTaxOpeningComission,
                EvaluationCommitteeComission = rate.EvaluationCommitteeComission
            };

            // The service's response is not inspected.
            await RatesService.Update(request);
        }
    }
}
