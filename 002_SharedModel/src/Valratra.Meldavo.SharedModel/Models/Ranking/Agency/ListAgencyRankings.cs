/*
 * Groups a list of ranking entries, a list of ranked positions and a nullable average value into
 * one result object.
 */
using System.Collections.Generic;
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agency
{
    public class ListAgencyRankings
    {
        public List<AgencyRanking>? AgenciesRankings { get; set; }
        public decimal? AverageRankingValue { get; set; }
        public List<AgencyRankingPosition>? AgenciesRankingPositions { get; set; }
    }
}
