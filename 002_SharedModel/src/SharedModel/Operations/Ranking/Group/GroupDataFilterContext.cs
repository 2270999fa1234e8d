using Valratra.Meldavo.SharedModel.Operations.Ranking.Group;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Group
{
    public enum GroupsRankingFilter
    {
        Master,
        Goal
    }

    public enum RankingType
    {
        Production,
        Transaction
    }
}
