using Valratra.Meldavo.SharedModel.Operations.Ranking.Team;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Team
{
    public enum RankingType
    {
        Production,
        Transaction
    }

    public enum TeamsRankingFilter
    {
        Master,
        Goal,
        Agency
    }
}
