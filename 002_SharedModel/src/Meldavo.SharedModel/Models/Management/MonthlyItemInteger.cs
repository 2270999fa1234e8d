/*
 * One monthly data point whose integer value may be null.
 */
namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class MonthlyItemInteger
    {
        public int Month { get; set; }
        public int? Value { get; set; }
    }
}
