/*
 * Holds a rate value and its description, both as optional text.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiEuriborTaxItem
{
    public string? Value { get; set; }
    public string? Description { get; set; }
}
