/*
 * Lists the notifications of one prospect mortgage broker record by its id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications;
public class ListProspectMortgageBrokerNotificationsRequest
{
    public int ProspectMortgageBrokerId { get; set; }

}
