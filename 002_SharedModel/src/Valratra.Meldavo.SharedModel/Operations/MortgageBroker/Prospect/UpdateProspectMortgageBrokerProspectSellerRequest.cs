/*
 * Links a prospect, given by its reference number string, to an optional mortgage broker record
 * id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerProspectSellerRequest
{
    public string ProspectReferenceNumber { get; set; }
    public int? ProspectMortgabeBrokersId { get; set; }
}
