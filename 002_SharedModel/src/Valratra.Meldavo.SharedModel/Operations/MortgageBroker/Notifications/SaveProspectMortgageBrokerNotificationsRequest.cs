/*
 * Saves one notification: Id, optional contact, recipient name and email, prospect id, a plain int
 * NotificationType rather than the enum other requests use, and a non-nullable date that reads as
 * DateTime.MinValue if not set.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications;
public class SaveProspectMortgageBrokerNotificationsRequest
{
    public int Id { get; set; }
    public int? ContactId { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public int ProspectId { get; set; }
    public int NotificationType { get; set; }
    public DateTime NotificationDate { get; set; }
}
