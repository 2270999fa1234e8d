/*
 * Configuration page at /mortgagebrokers/configuration/tax, limited to the "MBMasters" policy, for
 * editing the default simulation bank, the effort percentage and the stamp tax rates.
 * OnInitializedAsync loads the stored configuration and the bank list, and reads IsMasterSpain
 * from AppState. UpdateTax saves the edited item. An item with Id 0 is sent as a create request,
 * and the new id is copied back. Any other item is sent as an update. Because the returned id is
 * written back, saving twice in a row creates once and then updates.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{
    [Authorize(Policy = "MBMasters")]
    [Route("/mortgagebrokers/configuration/tax")]
    public partial class MortgageBrokersConfigurationTax : PageComponentBase
    {
        #region Public Properties

        public ProspectMortgageBrokerConfigItem Config { get; set; }

        /// <summary>
        /// Choices for DefaultBankForSimulation, taken from the service's bank list.
        /// </summary>
        public List<Bank> Banks { get; set; }

        public bool IsMasterSpain { get; set; }

        [Inject] private IProspectMortgageBrokerConfigService ConfigService { get; set; }

        #endregion Public Properties

        #region Protected Methods

        protected override async Task OnInitializedAsync()
        {
            // Assigned before any await so the page renders against a non-null object while the
            // loads are pending.
            Config = new();
            await base.OnInitializedAsync();
            var configs = await ConfigService.Get();

            var bankList = await ConfigService.BankList();
            Banks = bankList.Items;

            // When no configuration is stored, the empty item with Id 0 is kept, so the first
            // UpdateTax creates one.
            Config = configs.Value ?? Config;

            IsMasterSpain = AppState.IsMasterSpain;
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// The parameter hides the Config property, so the method works on whatever item is passed
        /// in.
        /// </summary>
        public async Task UpdateTax(ProspectMortgageBrokerConfigItem Config)
        {
            // Id 0 marks an item that has never been stored.
            if (Config.Id == 0)
            {
                // The create and update requests carry the same four fields. A new setting has to
                // be added to both.
                var request = new CreateProspectMortgageBrokerConfigRequest
                {
                    DefaultBankForSimulation = Config.DefaultBankForSimulation,
                    StampTaxRateOverCreditUse = Config.StampTaxRateOverCreditUse,
                    MaximumEffortPercentage = Config.MaximumEffortPercentage,
                    StampTaxRateOverBuySell = Config.StampTaxRateOverBuySell,
                };
                var created = await ConfigService.Create(request);
                if (created.Value != null)
                {
                    // If Value is null, Id stays 0 and the next save attempts another create.
                    Config.Id = created.Value.Id;
                }
            }
            else
            {
                var request = new UpdateProspectMortgageBrokerConfigRequest
                {
                    Id = Config.Id,
                    DefaultBankForSimulation = Config.DefaultBankForSimulation,
                    StampTaxRateOverCreditUse = Config.StampTaxRateOverCreditUse,
                    MaximumEffortPercentage = Config.MaximumEffortPercentage,
                    StampTaxRateOverBuySell = Config.StampTaxRateOverBuySell,
                };
                await ConfigService.Update(request);
            }
        }

        #endregion Public Methods
    }

}
