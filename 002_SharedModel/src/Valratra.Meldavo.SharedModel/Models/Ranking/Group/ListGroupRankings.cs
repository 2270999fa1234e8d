/*
 * Groups group ranking entries, group ranking positions and a nullable average value into one
 * result object.
 */
using System.Collections.Generic;
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Group
{
    public class ListGroupRankings
    {
        public List<GroupRanking>? GroupsRankings { get; set; }
        public decimal? AverageRankingValue { get; set; }
        public List<GroupRankingPosition>? GroupsRankingPositions { get; set; }
    }
}
