/*
 * Groups team leader ranking entries, their ranking positions and a nullable average value into a
 * single result object.
 */
using System.Collections.Generic;
namespace Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader
{
    public class ListTeamLeaderRankings
    {
        public List<TeamLeaderRanking>? TeamLeadersRankings { get; set; }
        public decimal? AverageRankingValue { get; set; }
        public List<TeamLeaderRankingPosition>? TeamLeadersRankingPositions { get; set; }
    }
}
