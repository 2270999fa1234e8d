/*
 * Turns dates and numbers into display text in the current culture, with an empty string for a
 * missing number.
 */
using System.Globalization;

namespace Valratra.Meldavo.CRM.Shared.Helpers
{
    /// <summary>
    /// Formats values for the pages' markup in the current culture.
    /// </summary>
    public static class HtmlHelper
    {
        public static string ConvertDateToString(DateTime date, string format) => date.ToString(format, CultureInfo.CurrentCulture);

        /// <summary>
        /// 1234.5 gives "1,234.50 €" in en-US when no currency is passed.
        /// </summary>
        public static string ConvertDecimalToMoney(decimal? value, string currency = null) =>
            value.HasValue ? $"{value.Value.ToString("N2", CultureInfo.CurrentCulture)} {currency ?? "€"}" : string.Empty;

        public static string ConvertDecimalToPercent(decimal? value) =>
            value.HasValue ? $"{value.Value.ToString("N2", CultureInfo.CurrentCulture)} %" : string.Empty;

        /// <summary>
        /// N0 rounds to whole metres: 85.6 gives "86 m²".
        /// </summary>
        public static string ConvertToArea(decimal? value) =>
            value.HasValue ? $"{value.Value.ToString("N0", CultureInfo.CurrentCulture)} m²" : string.Empty;
    }
}
