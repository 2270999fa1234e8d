/*
 * Request that ties a contact and its fiscal id number to a required prospect mortgage broker id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document
{
    public interface ICreateProspectMortgageBrokerDocumentsFromHapiRequest
    {
        int ContactId { get; set; }
        string FiscalIdNumber { get; set; }
        int ProspectMortgageBrokerId { get; set; }
    }
}
