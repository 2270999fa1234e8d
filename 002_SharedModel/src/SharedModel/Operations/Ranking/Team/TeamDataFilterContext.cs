/*
 * Ranking types and filters for team rankings. Values are implicit, so reordering members changes
 * any numeric value already stored.
 */
using Valratra.Meldavo.SharedModel.Operations.Ranking.Team;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Team
{
    public enum RankingType
    {
        Production,
        Transaction,
        Closings,
        Volumes
    }

    public enum TeamsRankingFilter
    {
        Master,
        Goal,
        Agency,
        Production
    }
}
