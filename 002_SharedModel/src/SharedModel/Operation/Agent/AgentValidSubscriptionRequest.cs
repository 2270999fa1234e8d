/*
 * Request naming a subscription type; the enum's underlying values are ME 0, ANAC 1 and Signaturit
 * 10.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public enum SubscriptionType 
    {
        ME,
        ANAC,
        Signaturit = 10
    }

    public partial class AgentValidSubscriptionRequest
    {
        public SubscriptionType Subscription { get; set; }
    }
}
