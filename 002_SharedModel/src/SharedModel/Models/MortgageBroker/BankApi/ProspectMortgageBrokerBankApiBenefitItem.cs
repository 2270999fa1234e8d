/*
 * Holds a text id, a name and a resource key name.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiBenefitItem
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string ResourceKeyName { get; set; }
}
