/*
 * Identifies the prospect to discard from a match. It is nullable when unset.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class DiscardProspectFromMatchRequest
{
    public int? ProspectId { get; set; }
}
