/*
 * Holds one team ranking entry: team name, agency name, team image and sort order.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Team
{
    public class TeamRanking
    {
        public string? TeamName { get; set; }
        public string? AgencyName { get; set; }
        public string? TeamImage { get; set; }
        public int Order { get; set; }
    }
}
