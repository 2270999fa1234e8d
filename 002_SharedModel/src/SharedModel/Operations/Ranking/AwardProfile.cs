/*
 * Profiles a ranking award can apply to; values count up from zero in the order written.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Ranking
{
    public enum RankingAwardProfile
    {
        AGENT,
        AGENCY,
        TEAM,
        AgencyRanking,
        Group
    }
}
