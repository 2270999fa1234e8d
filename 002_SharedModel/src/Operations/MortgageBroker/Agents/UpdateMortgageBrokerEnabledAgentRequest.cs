/*
 * Same InetUserId-plus-Enabled shape as the all-prospect-access update request.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents;
public class UpdateMortgageBrokerEnabledAgentRequest
{
    public string InetUserId { get; set; }
    public bool Enabled { get; set; }
}
