/*
 * Names the contact, its fiscal id number and the prospect for creating documents from Hapi.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class CreateProspectMortgageBrokerDocumentsFromHapiRequest : ICreateProspectMortgageBrokerDocumentsFromHapiRequest
{
    public int ContactId { get; set; }
    public string FiscalIdNumber { get; set; }
    public int ProspectMortgageBrokerId { get; set; }
}
