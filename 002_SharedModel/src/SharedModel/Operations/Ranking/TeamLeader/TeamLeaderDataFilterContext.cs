/*
 * Ranking types and filters for team leader rankings. Its RankingType shares Production and
 * Transaction with the agent and team types, and InWork and Finished with the mortgage loan type.
 */
using Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader
{
    public enum RankingType
    {
        Production,
        Transaction,
        InWork,
        Finished
    }

    public enum TeamLeadersRankingFilter
    {
        Master,
        Goal,
        Agency,
        ByCompositeFactor,
        ByCommissionsVolume,
        ByProceedingCommissions
    }
}
