/*
 * Puts real and forecast series side by side for average sold price and average commission. Each
 * list holds MonthlyItemDecimal points keyed by Month. None is initialised, so each stays null
 * until set.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class PropertyPriceCommissionComparisonModel
    {
        public List<MonthlyItemDecimal> AveragePriceSoldPropertiesReal { get; set; }
        public List<MonthlyItemDecimal> AveragePriceSoldPropertiesForecast { get; set; }
        public List<MonthlyItemDecimal> AverageCommissionSoldPropertiesReal { get; set; }
        public List<MonthlyItemDecimal> AverageCommissionSoldPropertiesForecast { get; set; }
    }
}
