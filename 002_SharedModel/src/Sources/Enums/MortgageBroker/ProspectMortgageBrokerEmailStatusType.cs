/*
 * Delivery and engagement states of a broker email, with zero, the default, as Sent.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerEmailStatusType
    {
        Sent = 0,
        Opened = 1,
        Blocked = 2,
        Bounced = 3,
        Clicked = 4,
        Unsubed = 5
    }
}
