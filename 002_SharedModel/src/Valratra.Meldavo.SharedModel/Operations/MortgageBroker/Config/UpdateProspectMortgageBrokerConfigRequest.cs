/*
 * Holds the same fields as the create configuration request plus the Id of the configuration row
 * to update; decimals that are not set are sent as 0, not left out.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config;
public class UpdateProspectMortgageBrokerConfigRequest : IUpdateProspectMortgageBrokerConfigRequest
{
    public int Id { get; set; }
    public int? DefaultBankForSimulation { get; set; }
    public decimal StampTaxRateOverCreditUse { get; set; }
    public decimal StampTaxRateOverBuySell { get; set; }
    public decimal MaximumEffortPercentage { get; set; }
    public bool? UseFixedRatesOnInitialSimulation { get; set; }
}
