/*
 * Identifies the prospect to select from a match. It is nullable when unset.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class SelectProspectFromMatchRequest
{
    public int? ProspectId { get; set; }
}
