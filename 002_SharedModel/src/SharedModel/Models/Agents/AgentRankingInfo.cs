/*
 * Ranking summary: optional billing and transaction amounts, an optional best rank and its
 * description text.
 */
namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentRankingInfo
    {
        public decimal? Billing { get; set; }
        public decimal? Transactions { get; set; }
        public int? BestRanking { get; set; }
        public string RankingDescription { get; set; }
    }
}
