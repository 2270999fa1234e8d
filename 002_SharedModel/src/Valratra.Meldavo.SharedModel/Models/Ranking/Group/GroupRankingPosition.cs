/*
 * Holds one place in a group ranking: its position, name, image and a nullable value.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Group
{
    public class GroupRankingPosition
    {
        public int Position { get; set; }
        public string? Name { get; set; }
        public string? Image { get; set; }
        public decimal? Value { get; set; }
    }
}
