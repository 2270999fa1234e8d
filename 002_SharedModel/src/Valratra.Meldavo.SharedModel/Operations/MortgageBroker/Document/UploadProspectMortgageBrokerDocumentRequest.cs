/*
 * Uploads raw file bytes, with the original file name and content type, to a prospect, optionally
 * tied to a contact.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;
public class UploadProspectMortgageBrokerDocumentRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public int? ContactId { get; set; }
    public byte[] File { get; set; }
    public string OriginalFileName { get; set; }
    public string ContentType { get; set; }
}
