/*
 * Uploads one file as raw bytes with its original name and content type. It can optionally be tied
 * to a document type, proposal or visit.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class CreateProspectBuyerDocumentRequest
{
    public int? DocumentTypeId { get; set; }
    public int? ProposalId { get; set; }
    public int? VisitId { get; set; }
    public byte[] FileContent { get; set; }
    public string OriginalFileName { get; set; }
    public string ContentType { get; set; }
}
