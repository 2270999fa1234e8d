/*
 * Groups agent ranking entries, agent ranking positions and a nullable average value into one
 * result object.
 */
using System.Collections.Generic;
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agent
{
    public class ListAgentRankings
    {
        public List<AgentRanking>? AgentsRankings { get; set; }
        public decimal? AverageRankingValue { get; set; }
        public List<AgentRankingPosition>? AgentsRankingPositions { get; set; }
    }
}
