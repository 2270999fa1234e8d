/*
 * One monthly data point whose decimal value may be null.
 */
namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class MonthlyItemDecimal
    {
        public int Month { get; set; }
        public decimal? Value { get; set; }
    }
}
