/*
 * Holds state for a page component at /Ranking/Agents that requires authorization: the ranking
 * type, agent filter and month the page currently uses.
 */
using Valratra.Meldavo.CRM.Ranking.Components.Cards;
using Valratra.Meldavo.CRM.Ranking.Components.TypeAhead;
using Valratra.Meldavo.CRM.Ranking.Services.Agent;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Ranking.Features;
using Valratra.Meldavo.CRM.Shared.SummaryTable;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agent;
using System.Runtime.CompilerServices;
using Valratra.Meldavo.CRM.Shared.UpDown;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Ranking.Components.Lists;
using Valratra.Meldavo.SharedModel.Views.Ranking;

namespace Valratra.Meldavo.CRM.Pages.Ranking;

[Authorize]
[Route("/Ranking/Agents")]
public partial class Agents : PageComponentBase {
    /// <summary>
    /// Not assigned here, so it keeps its type's default value until set.
    /// </summary>
    RankingType CurrentRankingType;
    AgentsRankingFilter CurrentAgentsRankingFilter;
    /// <summary>
    /// Nullable and starts null, so no month is set until a value is assigned.
    /// </summary>
    int? CurrentMonth = null;
}
