/*
 * Monthly billing count per name; the count is nullable, the month is not.
 */
namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class BillingAgentsItem
    {
        public string name { get; set; }
        public int? billingTotalCount { get; set; }
        public int month { get; set; }
    }
}
