/*
 * Identifies a ranking period by month and year, both plain ints that read 0 until set.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking
{
    public class RankingPublish
    {
        public int Month { get; set; }
        public int Year { get; set; }
    }
}
