/*
 * Create request whose bank id is nullable, so it may be absent.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates
{
    public interface ICreateProspectMortgageBrokerBankReferenceRatesRequest
    {
        int? BankId { get; set; }
    }
}
