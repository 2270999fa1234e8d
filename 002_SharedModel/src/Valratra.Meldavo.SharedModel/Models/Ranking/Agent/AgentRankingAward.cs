/*
 * Describes an award tier with minimum production and units and the next tier's thresholds and
 * name. It also carries the agent's own nullable production and units.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agent
{
    public class AgentRankingAward
    {
        public string? Name { get; set; }
        public string? ImageUrl { get; set; }
        public decimal MinimumProduction { get; set; }
        public decimal MinimumUnits { get; set; }
        public int Order { get; set; }
        public decimal NextAwardMinimumProduction { get; set; }
        public decimal NextAwardMinimumUnits { get; set; }
        public string? NextAwardName { get; set; }
        public decimal? AgentProduction { get; set; }
        public decimal? AgentUnits { get; set; }
        /// <summary>
        /// A flag separate from HasAward; the two bools are set independently and both read false
        /// until assigned.
        /// </summary>
        public bool ValidForAward { get; set; }
        public bool HasAward { get; set; }
    }
}
