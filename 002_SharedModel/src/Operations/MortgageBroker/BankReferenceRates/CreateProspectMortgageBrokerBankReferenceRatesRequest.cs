/*
 * Refit's AliasAs sends the nullable BankId under the name "bankId".
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Refit;

public class CreateProspectMortgageBrokerBankReferenceRatesRequest : ICreateProspectMortgageBrokerBankReferenceRatesRequest
{
    [AliasAs("bankId")]
    public int? BankId { get; set; }
}
