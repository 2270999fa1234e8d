/*
 * Groups mortgage loan ranking entries with their positions. Unlike the other ranking lists, it
 * carries no average value.
 */
using System.Collections.Generic;
namespace Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan
{
    public class ListMortgageLoanRankings
    {
        public List<MortgageLoanRanking>? MortgageLoansRankings { get; set; }
        public List<MortgageLoanRankingPosition>? MortgageLoansRankingPositions { get; set; }
    }
}
