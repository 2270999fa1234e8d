/*
 * Formats ranking figures, months and publication dates in the current culture, writing "-" when a
 * value is absent.
 */
using System.Globalization;

namespace Valratra.Meldavo.CRM.Ranking.SharedModels.Helpers;

/// <summary>How the ranking views write figures and periods.</summary>
public static class RankingValueFormat
{
    /// <summary>
    /// Up to two decimals: 1234.5 gives "1,234.5" in en-US.
    /// </summary>
    public static string Value(decimal? value) => value.HasValue ? value.Value.ToString("#,0.##", CultureInfo.CurrentCulture) : "-";

    public static string MonthName(int month) => CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

    public static string Published(DateTime? published) => published.HasValue ? published.Value.ToString("MMMM yyyy", CultureInfo.CurrentCulture) : "-";
}
