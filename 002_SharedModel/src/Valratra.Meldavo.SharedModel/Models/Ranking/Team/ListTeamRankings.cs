/*
 * Groups team ranking entries, team ranking positions and a nullable average value into one
 * result.
 */
using System.Collections.Generic;
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Team
{
    public class ListTeamRankings
    {
        public List<TeamRanking>? TeamsRankings { get; set; }
        public decimal? AverageRankingValue { get; set; }
        public List<TeamRankingPosition>? TeamsRankingPositions { get; set; }
    }
}
