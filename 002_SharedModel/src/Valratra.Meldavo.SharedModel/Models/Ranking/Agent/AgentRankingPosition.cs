/*
 * Holds one place in an agent ranking: position number, user name and image, agency name and a
 * nullable value.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agent
{
    public class AgentRankingPosition
    {
        public int Position { get; set; }
        public string? UserName { get; set; }
        public string? UserImage { get; set; }
        public string? AgencyName { get; set; }
        public decimal? Value { get; set; }
    }
}
