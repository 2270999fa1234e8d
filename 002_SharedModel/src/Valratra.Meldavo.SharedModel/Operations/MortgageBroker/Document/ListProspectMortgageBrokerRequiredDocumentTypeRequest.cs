/*
 * Lists the required document types for a single notification type enum value.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class ListProspectMortgageBrokerRequiredDocumentTypeRequest
{
    public ProspectMortgageBrokerNotificationType NotificationType { get; set; }
}
