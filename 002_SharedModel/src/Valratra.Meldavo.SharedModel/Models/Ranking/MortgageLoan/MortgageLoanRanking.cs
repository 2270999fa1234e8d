/*
 * Holds one mortgage loan ranking entry: a name, an image and a sort order.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan
{
    public class MortgageLoanRanking
    {
        public string? Name { get; set; }
        public string? Image { get; set; }
        public int Order { get; set; }
    }
}
