/*
 * Assigns a process owner, given as a string id, to one prospect.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerProcessOwnerRequest
{
    public int ProspectId { get; set; }
    public string ProcessOwnerId { get; set; }
}
