/*
 * Links a prospect mortgage broker, by ProspectMortgabeBrokersId, to a prospect buyer id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IUpdateProspectMortgageBrokerProspectBuyerRequest
    {
        int ProspectMortgabeBrokersId { get; set; }
        int ProspectBuyerId { get; set; }
    }
}
