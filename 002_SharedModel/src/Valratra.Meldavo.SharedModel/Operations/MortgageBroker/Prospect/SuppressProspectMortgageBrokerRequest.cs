/*
 * Suppression data made of a close reason id and free-text notes, with no prospect id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class SuppressProspectMortgageBrokerRequest : ISuppressProspectMortgageBrokerRequest
{
    public int CloseReasonId { get; set; }
    public string Notes { get; set; }
}
