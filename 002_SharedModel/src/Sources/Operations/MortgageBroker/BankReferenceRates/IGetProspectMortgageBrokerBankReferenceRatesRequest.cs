/*
 * Get request with a nullable id, so it may be sent without one.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates
{
    public interface IGetProspectMortgageBrokerBankReferenceRatesRequest
    {
        int? Id { get; set; }
    }
}
