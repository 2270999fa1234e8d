/*
 * Holds one place in a mortgage loan ranking: position, name, image and a nullable value.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan
{
    public class MortgageLoanRankingPosition
    {
        public int Position { get; set; }
        public string? Name { get; set; }
        public string? Image { get; set; }
        public decimal? Value { get; set; }
    }
}
