/*
 * Monthly forecast and real sales series, plus a third series; all three lists start null.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class SalesForecastModel
    {
        public List<MonthlyItemDecimal> SalesForecast { get; set; }
        public List<MonthlyItemDecimal> SalesReal { get; set; }
        public List<MonthlyItemDecimal> Unreported_NotaryValues_OpenValues { get; set; }
    }
}
