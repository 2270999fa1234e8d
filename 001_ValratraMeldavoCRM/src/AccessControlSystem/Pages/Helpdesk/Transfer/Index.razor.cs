/*
 * Page component holding an injected navigation service and a flag that starts true.
 */
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Helpdesk.Transfer;

public partial class Index : PageComponentBase
{
    /// <summary>
    /// Blazor sets this after construction, so it is not available inside the constructor.
    /// </summary>
    [Inject] private NavigationManager Navigation { get; set; }
    private bool DisplayOpened = true;
}
