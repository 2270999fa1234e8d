/*
 * Marker interface with no members; implementers gain a type tag only.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates
{
    public interface IListProspectMortgageBrokerConfigBankRequest
    {
    }
}
