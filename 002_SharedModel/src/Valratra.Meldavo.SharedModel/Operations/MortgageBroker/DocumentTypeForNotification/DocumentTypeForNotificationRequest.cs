/*
 * Links a document type to a notification type and sets its Required and Enabled flags; both are
 * plain bools, so an unset flag reads as false.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification;

public class DocumentTypeForNotificationRequest : IDocumentTypeForNotificationRequest
{
    public ProspectMortgageBrokerNotificationType NotificationType { get; set; }
    public int DocumentTypeId { get; set; }
    public bool Required { get; set; }
    public bool Enabled { get; set; }
}
