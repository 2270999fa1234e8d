/*
 * Links a prospect buyer id to a prospect mortgage broker record, given by its id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerProspectBuyerRequest : IUpdateProspectMortgageBrokerProspectBuyerRequest
{
    public int ProspectMortgabeBrokersId { get; set; }
    public int ProspectBuyerId { get; set; }
}
