/*
 * Holds one team leader ranking entry: name, agency name, image and sort order.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader
{
    public class TeamLeaderRanking
    {
        public string? Name { get; set; }
        public string? AgencyName { get; set; }
        public string? Image { get; set; }
        public int Order { get; set; }
    }
}
