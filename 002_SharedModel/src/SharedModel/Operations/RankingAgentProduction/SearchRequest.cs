/*
 * Search input with a single field, a tax number string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction;

public class SearchRequest
{
    public string TaxNumber { get; set; }
}
