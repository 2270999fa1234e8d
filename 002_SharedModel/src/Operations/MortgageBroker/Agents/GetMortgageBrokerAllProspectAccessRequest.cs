/*
 * Identifies a single user by its string InetUserId.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents;
public class GetMortgageBrokerAllProspectAccessRequest
{
    public string InetUserId { get; set; }
}
