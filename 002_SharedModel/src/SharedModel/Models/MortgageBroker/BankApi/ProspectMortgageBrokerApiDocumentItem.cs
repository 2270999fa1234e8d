/*
 * Describes a proposal document with a code, a name, an optional description and whether it exists
 * in the CRM. Status and RequestType stay as raw text, not enums.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerApiDocumentItem
{
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public bool? ExistsInCRM { get; set; }
    public string Status { get; set; }

    public string RequestType { get; set; }
}
