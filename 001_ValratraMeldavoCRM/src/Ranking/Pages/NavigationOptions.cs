namespace Valratra.Meldavo.CRM.Pages.Ranking;

/// <summary>
/// Where a ranking view asks its page to go. Declared in the pages' own namespace so that it wins over
/// Microsoft.AspNetCore.Components.NavigationOptions, which every page also imports. Each page handles its own set of names.
/// </summary>
public enum NavigationOptions
{
    Goal,
    GoalDiploma,
    GoalDiplomaButton,
    Diplomas,
    Mortgage,
    Mortgages,
    Team,
    Teams,
    Agent,
    Agents,
    Agency,
    Agencies,
    TeamLeader,
    TeamLeaders,
    ManagedSale,
    Groups,
    RankingMortgages,
    RankingGroups,
    RankingAgents,
    RankingAgencies,
    RankingTeamLeaders,
    RankingTeams
}
