/*
 * Changes a document's optional DocumentTypeId, given the document Id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class UpdateProspectMortgageBrokerDocumentRequest : IUpdateProspectMortgageBrokerDocumentRequest
{
    public int Id { get; set; }
    public int? DocumentTypeId { get; set; }
}
