/*
 * Identifies, by ProspectMortgabeBrokersId, the seller entry to delete.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class DeleteProspectMortgageBrokerProspectSellerRequest 
    {
        public int ProspectMortgabeBrokersId{ get; set; }
    }
}
