/*
 * Penalty search input with an InetUserId string and a tax number.
 */
namespace Valratra.Meldavo.SharedModel.Operations.RankingPenalty;

public class SearchRequest
{
    public string InetUserId { get; set; }
    public string TaxNumber { get; set; }
}
