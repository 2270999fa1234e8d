/*
 * Agent ranking query in which Top is nullable and has no default value.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Agent;

public class ListAgentsRankingRequest : BaseRequest
{
    public RankingType RankingType { get; set; }
    public AgentsRankingFilter Filter { get; set; }
    public int? Top { get; set; }
    public int? Month { get; set; }
}
