/*
 * Creates a document on a prospect from a stored file id, with an optional contact and an optional
 * document type.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class CreateProspectMortgageBrokerDocumentRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public int? ContactId { get; set; }
    public int? DocumentTypeId { get; set; }
    public int INetFileId { get; set; }

}
