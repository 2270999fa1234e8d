/*
 * Creates the broker configuration from an optional default bank, two stamp tax rates, a maximum
 * effort percentage and an optional fixed-rate flag; decimals that are not set read as 0.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config;
public class CreateProspectMortgageBrokerConfigRequest : ICreateProspectMortgageBrokerConfigRequest
{
    public int? DefaultBankForSimulation { get; set; }
    public decimal StampTaxRateOverCreditUse { get; set; }
    public decimal StampTaxRateOverBuySell { get; set; }
    public decimal MaximumEffortPercentage { get; set; }
    public bool? UseFixedRatesOnInitialSimulation { get; set; }
}
