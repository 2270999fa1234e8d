/*
 * Filters and ranking types for agency rankings. This RankingType is its own type, separate from
 * the enums of the same name in the other ranking namespaces.
 */
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agency;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Agency
{
    public enum AgenciesRankingFilter
    {
        Master,
        Goal,
        None,
        Abri
    }

    public enum RankingType
    {
        Production,
        Transaction,
        Unit
    }
}
