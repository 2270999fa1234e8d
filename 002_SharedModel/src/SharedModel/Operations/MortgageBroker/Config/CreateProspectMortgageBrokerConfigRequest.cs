/*
 * Contract for creating the configuration: an optional default bank, three required decimal
 * settings and an optional fixed-rate flag.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config
{
    public interface ICreateProspectMortgageBrokerConfigRequest
    {
        int? DefaultBankForSimulation { get; set; }
        decimal StampTaxRateOverCreditUse { get; set; }
        decimal StampTaxRateOverBuySell { get; set; }
        decimal MaximumEffortPercentage { get; set; }
        bool? UseFixedRatesOnInitialSimulation { get; set; }
    }
}
