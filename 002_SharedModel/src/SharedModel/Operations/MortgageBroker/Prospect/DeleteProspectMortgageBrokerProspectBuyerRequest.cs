/*
 * Request holding only the Id of the record to delete.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IDeleteProspectMortgageBrokerProspectBuyerRequest
    {
        int Id { get; set; }
    }
}
