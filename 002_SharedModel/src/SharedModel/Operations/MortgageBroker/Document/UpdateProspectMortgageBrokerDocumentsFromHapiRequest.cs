/*
 * Request keyed by a contact fiscal id, with required DocumentTypeId and INetFileId values.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document
{
    public interface IUpdateProspectMortgageBrokerDocumentsFromHapiRequest
    {
        string ContactFiscalIdNumber { get; set; }
        int DocumentTypeId { get; set; }
        int INetFileId { get; set; }
    }
}
