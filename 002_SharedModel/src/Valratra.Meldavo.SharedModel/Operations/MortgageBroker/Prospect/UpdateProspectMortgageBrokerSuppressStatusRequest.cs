/*
 * Suppresses one prospect by Id with a close reason id and notes, unlike the suppress request
 * above, which carries no Id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerSuppressStatusRequest : IUpdateProspectMortgageBrokerSuppressStatusRequest
{
    public int Id { get; set; }
    public int CloseReasonId { get; set; }
    public string Notes { get; set; }

}
