namespace Valratra.Meldavo.CRM.Ranking.Components.Helpers;

/// <summary>What a ranking view's filter raises through FilterChange: the period, the category and the sub-category.</summary>
public class RankingFilter
{
    /// <summary>Month of the year; null for the whole period.</summary>
    public int? Month { get; set; }

    public RankingCategories Category { get; set; }

    public RankingSubCategories? SubCategory { get; set; }

    /// <summary>How many places to list; null for all.</summary>
    public int? Top { get; set; } = 10;
}
