/*
 * Holds one place in a ranking: its position number, a name, an image and a nullable value.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agency
{
    public class AgencyRankingPosition
    {
        public int Position { get; set; }
        public string? Name { get; set; }
        public string? Image { get; set; }
        public decimal? Value { get; set; }
    }
}
