/*
 * Carries one optional search term string, whose property name is lower case.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;

public class ListProspectMortgageBrokerConfigAgencyRequest : IListProspectMortgageBrokerConfigAgencyRequest
{
    public string? searchTerm { get; set; }
}
