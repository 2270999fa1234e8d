/*
 * Document notification for one prospect, with arrays of contact ids and document type ids and the
 * MailToRGPD string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class SendProspectMortgageBrokerDocumentNotificationRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public int[] ContactId { get; set; }
    public int[] DocumentTypeIdList { get; set; }
    public string MailToRGPD { get; set; }

}
