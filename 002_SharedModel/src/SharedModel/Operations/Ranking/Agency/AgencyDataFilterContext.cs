using Valratra.Meldavo.SharedModel.Operations.Ranking.Agency;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Agency
{
    public enum AgenciesRankingFilter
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
