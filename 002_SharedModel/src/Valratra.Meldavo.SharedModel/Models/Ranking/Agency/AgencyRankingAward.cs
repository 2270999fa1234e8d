/*
 * Describes an award tier with its minimum production and units and the next tier's thresholds and
 * name. It also carries the agency's own production and units.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agency
{
    public class AgencyRankingAward
    {
        public string? Name { get; set; }
        public string? ImageUrl { get; set; }
        public decimal MinimumProduction { get; set; }
        public decimal MinimumUnits { get; set; }
        public int Order { get; set; }
        public decimal NextAwardMinimumProduction { get; set; }
        public decimal NextAwardMinimumUnits { get; set; }
        public string? NextAwardName { get; set; }
        /// <summary>
        /// Nullable, unlike the minimum thresholds, so missing agency figures stay null instead of
        /// reading 0.
        /// </summary>
        public decimal? AgencyProduction { get; set; }
        public decimal? AgencyUnits { get; set; }
        public bool HasAward { get; set; }
    }
}
