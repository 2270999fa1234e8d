/*
 * One month of business-plan targets; Id is nullable and every figure may be null independently.
 */
namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class BusinessPlanModel
    {
        public int? Id { get; set; }
        public int Month { get; set; }
        public decimal? Sales { get; set; }
        public decimal? Agents { get; set; }
        public decimal? PropertyAveragePrice { get; set; }
        public decimal? MonthlyCommission { get; set; }
        public decimal? Contracts { get; set; }
    }
}
