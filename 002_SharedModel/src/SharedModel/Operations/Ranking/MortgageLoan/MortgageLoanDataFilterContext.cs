using Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;

namespace Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan
{
    public enum MortgageLoansRankingFilter
    {
        Master,
        Goal
    }

    public enum RankingType
    {
        Agencies,
        ICV
    }
}
