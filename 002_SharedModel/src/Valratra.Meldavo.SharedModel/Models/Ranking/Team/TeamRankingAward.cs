/*
 * Describes an award tier with minimum production and units and the next tier's thresholds and
 * name. It also carries the team's own nullable production and units.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Team
{
    public class TeamRankingAward
    {
        public string? Name { get; set; }
        public string? ImageUrl { get; set; }
        public decimal MinimumProduction { get; set; }
        public decimal MinimumUnits { get; set; }
        public int Order { get; set; }
        public decimal NextAwardMinimumProduction { get; set; }
        public decimal NextAwardMinimumUnits { get; set; }
        public string? NextAwardName { get; set; }
        public decimal? TeamProduction { get; set; }
        public decimal? TeamUnits { get; set; }
        /// <summary>
        /// A plain bool, so it reads false until set.
        /// </summary>
        public bool HasAward { get; set; }
    }
}
