/*
 * Holds a text id, a name and an optional short name.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiBalconyItem
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string? ShortName { get; set; }
}
