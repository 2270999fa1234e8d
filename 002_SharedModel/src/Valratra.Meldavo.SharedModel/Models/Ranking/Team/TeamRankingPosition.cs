/*
 * Holds one place in a team ranking: position, team name, agency name, image and a nullable value.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Team
{
    public class TeamRankingPosition
    {
        public int Position { get; set; }
        public string? Name { get; set; }
        public string? AgencyName { get; set; }
        public string? Image { get; set; }
        public decimal? Value { get; set; }
    }
}
