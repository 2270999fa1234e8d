using Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader
{
    public enum RankingType
    {
        Production,
        Transaction
    }

    public enum TeamLeadersRankingFilter
    {
        Master,
        Goal,
        Agency
    }
}
