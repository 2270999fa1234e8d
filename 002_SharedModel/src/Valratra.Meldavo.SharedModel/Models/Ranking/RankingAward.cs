/*
 * Describes an award tier by name, image URL, minimum production and units, and sort order.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking
{
    public class RankingAward
    {
        public string? Name { get; set; }
        public string? ImageUrl { get; set; }
        public decimal MinimumProduction { get; set; }
        public decimal MinimumUnits { get; set; }
        public int Order { get; set; }
    }
}
