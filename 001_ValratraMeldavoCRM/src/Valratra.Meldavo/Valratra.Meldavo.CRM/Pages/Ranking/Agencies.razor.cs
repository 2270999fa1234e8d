/*
 * Blazor page component served at /Ranking/Agencies that only authorized users can reach, holding
 * a nullable month field that starts unset.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;
using Syncfusion.Blazor.Grids;

namespace Valratra.Meldavo.CRM.Pages.Ranking;

[Authorize]
[Route("/Ranking/Agencies")]
public partial class Agencies : PageComponentBase
{
    private int? CurrentMonth = null;
}
