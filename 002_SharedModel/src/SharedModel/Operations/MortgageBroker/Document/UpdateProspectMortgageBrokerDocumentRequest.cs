/*
 * Updates a document by Id; DocumentTypeId is optional.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document
{
    public interface IUpdateProspectMortgageBrokerDocumentRequest
    {
        int Id { get; set; }

        int? DocumentTypeId { get; set; }
    }
}
