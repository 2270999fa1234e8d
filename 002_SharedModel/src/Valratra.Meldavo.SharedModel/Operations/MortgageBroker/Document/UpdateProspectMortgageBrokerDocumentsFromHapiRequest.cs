/*
 * Updates Hapi documents matched by contact fiscal id number, with a document type id and a file
 * id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class UpdateProspectMortgageBrokerDocumentsFromHapiRequest : IUpdateProspectMortgageBrokerDocumentsFromHapiRequest
{
    public string ContactFiscalIdNumber { get; set; }
    public int DocumentTypeId { get; set; }
    public int INetFileId { get; set; }
}
