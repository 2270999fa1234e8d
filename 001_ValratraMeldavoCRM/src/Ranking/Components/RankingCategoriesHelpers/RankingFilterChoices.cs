/*
 * Gives each ranking view two lists, its categories and its sub-categories, as pairs of an enum
 * value and the key its label is localized by. The enum value is what goes into a RankingFilter;
 * the label key is only for display. readonly fixes which list each field holds, not its entries,
 * so a change to an entry would be seen by every view.
 */
using Valratra.Meldavo.CRM.Ranking.Components.Helpers;

namespace Valratra.Meldavo.CRM.Ranking.Components.RankingCategoriesHelpers;

/// <summary>The categories and sub-categories each ranking view offers, with the key of their label; the first is the page's start.</summary>
public static class RankingFilterChoices
{
    public static readonly List<(RankingCategories Value, string Label)> AgentCategories = new() { (RankingCategories.Company, "Company"), (RankingCategories.Network, "Network") };
    /// <summary>
    /// Label keys need not match enum names: TotalActiveProspects is shown under "Active listings".
    /// </summary>
    public static readonly List<(RankingSubCategories Value, string Label)> AgentSubCategories = new() { (RankingSubCategories.Transactions, "Transactions"), (RankingSubCategories.Production, "Production"), (RankingSubCategories.TotalActiveProspects, "Active listings") };

    public static readonly List<(RankingCategories Value, string Label)> AgencyCategories = new() { (RankingCategories.Transaction, "Transactions"), (RankingCategories.Production, "Production") };
    public static readonly List<(RankingSubCategories Value, string Label)> AgencySubCategories = new() { (RankingSubCategories.Total, "All agencies"), (RankingSubCategories.Abri, "Abri") };

    public static readonly List<(RankingCategories Value, string Label)> TeamCategories = new() { (RankingCategories.Closings, "Closings"), (RankingCategories.Volumes, "Volumes") };
    /// <summary>
    /// Teams list Production before Transactions, the reverse of agents, so a team page starts on
    /// Production.
    /// </summary>
    public static readonly List<(RankingSubCategories Value, string Label)> TeamSubCategories = new() { (RankingSubCategories.Production, "Production"), (RankingSubCategories.Transactions, "Transactions") };

    public static readonly List<(RankingCategories Value, string Label)> GroupCategories = new() { (RankingCategories.RankingTeams, "Groups"), (RankingCategories.RankingAverage, "Average per agent") };
    public static readonly List<(RankingSubCategories Value, string Label)> GroupSubCategories = new() { (RankingSubCategories.RankingByPostings, "Operations"), (RankingSubCategories.RankingByAmount, "Amount") };

    public static readonly List<(RankingCategories Value, string Label)> TeamLeaderCategories = new() { (RankingCategories.Law, "In progress"), (RankingCategories.Finished, "Finished") };
    /// <summary>
    /// The same value carries different labels per view: RankingSubCategories.Law is "Composite
    /// factor" here but "Mortgage loans opened" for mortgages, so a label must be taken from the
    /// view's own list, not from the enum.
    /// </summary>
    public static readonly List<(RankingSubCategories Value, string Label)> TeamLeaderSubCategories = new() { (RankingSubCategories.Law, "Composite factor"), (RankingSubCategories.Counselor, "Commissions volume"), (RankingSubCategories.TopAgent, "Proceeding commissions") };

    public static readonly List<(RankingCategories Value, string Label)> MortgageCategories = new() { (RankingCategories.Pipeline, "Pipeline"), (RankingCategories.Finished, "Finished") };
    public static readonly List<(RankingSubCategories Value, string Label)> MortgageSubCategories = new() { (RankingSubCategories.Law, "Mortgage loans opened"), (RankingSubCategories.Counselor, "Commissions volume") };
}
