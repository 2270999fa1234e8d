/*
 * Filters and ranking types for mortgage loan rankings. This RankingType lists Agencies, ICV,
 * InWork and Finished, not the Production and Transaction pair found in the other ranking
 * namespaces.
 */
using Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan
{
    public enum MortgageLoansRankingFilter
    {
        Master,
        Goal,
        ByMortgageLoansOpened,
        ByCommissionsVolume
    }

    public enum RankingType
    {
        Agencies,
        ICV,
        InWork,
        Finished
    }
}
