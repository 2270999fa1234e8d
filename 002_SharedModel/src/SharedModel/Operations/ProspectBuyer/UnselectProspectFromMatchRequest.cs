/*
 * Identifies the prospect to unselect from a match. It is nullable when unset.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class UnselectProspectFromMatchRequest
{
    public int? ProspectId { get; set; }
}
