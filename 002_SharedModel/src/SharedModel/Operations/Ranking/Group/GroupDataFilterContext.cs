/*
 * Filters and ranking types for group rankings. An unset field of either enum takes its zero
 * member: Master for the filter, Production for the type.
 */
using Valratra.Meldavo.SharedModel.Operations.Ranking.Group;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Group
{
    public enum GroupsRankingFilter
    {
        Master,
        Goal,
        amount_of_operations,
        price
    }

    public enum RankingType
    {
        Production,
        Transaction,
        GroupData,
        GroupAverageData
    }
}
