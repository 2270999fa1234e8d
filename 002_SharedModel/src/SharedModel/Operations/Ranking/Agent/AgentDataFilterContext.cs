using Valratra.Meldavo.SharedModel.Operations.Ranking.Agent;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Agent
{
    public enum AgentsRankingFilter
    {
        Master,
        Goal,
        Agency
    }

    public enum RankingType
    {
        Production,
        Transaction
    }
}
