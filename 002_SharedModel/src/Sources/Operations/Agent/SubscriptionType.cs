/*
 * Subscription kinds, with a single member valued 10.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public enum SubscriptionType
    {
        Signaturit = 10
    }
}
