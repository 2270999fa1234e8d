/*
 * Notification kinds for a broker prospect, with zero, the default, as System.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerNotificationType
    {
        System = 0,
        Evaluation = 1,
        Approval = 2,
        Deed = 3,
        DocumentDeed = 4
    }
}
