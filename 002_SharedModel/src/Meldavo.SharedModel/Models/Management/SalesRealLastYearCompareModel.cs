/*
 * Pairs this year's monthly series with last year's for comparison; both lists start null.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class SalesRealLastYearCompareModel
    {
        public List<MonthlyItemDecimal> CurrentYear { get; set; }
        public List<MonthlyItemDecimal> LastYear { get; set; }
    }
}
