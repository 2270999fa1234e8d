/*
 * New status ID for a prospect buyer, plus a free-text suppression description.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class UpdateProspectBuyerStatusRequest
{
    public int ProspectStatusId { get; set; }
    public string SuppressDescription { get; set; }
}
