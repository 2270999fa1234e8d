/*
 * Delete request that picks the record by a required int id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates
{
    public interface IDeleteProspectMortgageBrokerBankReferenceRatesRequest
    {
        int Id { get; set; }
    }
}
