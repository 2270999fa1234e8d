/*
 * Holds one group ranking entry: a name, an image and a sort order.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Group
{
    public class GroupRanking
    {
        public string? Name { get; set; }
        public string? Image { get; set; }
        public int Order { get; set; }
    }
}
