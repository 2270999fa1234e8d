/*
 * The property is called Id in code, but Refit sends it under the name "bankId".
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Refit;

public class GetProspectMortgageBrokerBankReferenceRatesRequest : IGetProspectMortgageBrokerBankReferenceRatesRequest
{
    [AliasAs("bankId")]
    public int? Id { get; set; }
}
