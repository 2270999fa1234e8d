/*
 * Holds one ranking entry: a name, an image and an int sort order.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agency
{
    public class AgencyRanking
    {
        public string? Name { get; set; }
        public string? Image { get; set; }
        public int Order { get; set; }
    }
}
