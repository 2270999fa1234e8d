namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public enum SubscriptionType 
    {
        ME,
        ANAC
    }

    public class AgentValidSubscriptionRequest
    {
        public SubscriptionType Subscription { get; set; }
    }
}
