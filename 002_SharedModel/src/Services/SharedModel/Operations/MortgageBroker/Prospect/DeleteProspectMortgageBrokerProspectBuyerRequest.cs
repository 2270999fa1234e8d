/*
 * Identifies by id the prospect mortgage broker buyer entry to delete.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class DeleteProspectMortgageBrokerProspectBuyerRequest : IDeleteProspectMortgageBrokerProspectBuyerRequest
    {
        public int Id { get; set; }
    }
}
