/*
 * Empty request type that carries no parameters at all.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
public class ListProspectMortgageBrokerBanksRequest
{
}
