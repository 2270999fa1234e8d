/*
 * Names the reference-rates record to act on by its int id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
public class DeleteProspectMortgageBrokerBankReferenceRatesRequest : IDeleteProspectMortgageBrokerBankReferenceRatesRequest
{
    public int Id { get; set; }
}
