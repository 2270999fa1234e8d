/*
 * Sets an on/off flag for the user named by InetUserId.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents;
public class UpdateMortgageBrokerAllProspectAccessRequest
{
    public string InetUserId { get; set; }
    public bool Enabled { get; set; }
}
