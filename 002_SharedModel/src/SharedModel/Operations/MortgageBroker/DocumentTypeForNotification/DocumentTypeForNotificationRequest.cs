/*
 * Contract linking a notification type to a document type, with Required and Enabled as plain
 * bools that can never be null.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification
{
    public interface IDocumentTypeForNotificationRequest
    {
        ProspectMortgageBrokerNotificationType NotificationType { get; set; }
        int DocumentTypeId { get; set; }
        bool Required { get; set; }
        bool Enabled { get; set; }
    }
}
