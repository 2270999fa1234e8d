namespace Valratra.Meldavo.CRM.Ranking.Components.Helpers;

/// <summary>The first choice of a ranking view's filter. Each page reads one member and takes the other for the rest.</summary>
public enum RankingCategories
{
    // agents
    Company,
    Network,

    // agencies
    Transaction,
    Production,

    // teams
    Closings,
    Volumes,

    // groups
    RankingTeams,
    RankingAverage,

    // team leaders
    Law,
    Finished,

    // mortgages
    Pipeline
}

/// <summary>The second choice of a ranking view's filter: what the places are counted by.</summary>
public enum RankingSubCategories
{
    // agents, teams
    Transactions,
    Production,
    TotalActiveProspects,

    // agencies
    Total,
    Abri,

    // groups
    RankingByPostings,
    RankingByAmount,

    // team leaders, mortgages
    Law,
    Counselor,
    TopAgent
}
