/*
 * Mortgage loan ranking query by type, filter and optional month. Top defaults to 10.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;

public class ListMortgageLoansRankingRequest : BaseRequest
{
    public RankingType RankingType { get; set; }
    public MortgageLoansRankingFilter Filter { get; set; }
    public int? Month { get; set; }

    public int Top { get; set; } = 10;
}
