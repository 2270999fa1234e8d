/*
 * Filters and ranking types for agent rankings. Members take implicit values from zero in the
 * order written, so an unset field holds Master or Production.
 */
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agent;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Agent
{
    public enum AgentsRankingFilter
    {
        Master,
        Goal,
        Agency,
        Transactions,
        Production,
        TotalActiveProspects
    }

    public enum RankingType
    {
        Production,
        Transaction,
        Internal,
        External
    }
}
