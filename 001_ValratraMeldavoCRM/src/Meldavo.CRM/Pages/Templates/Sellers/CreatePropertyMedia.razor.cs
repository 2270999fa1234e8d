/*
 * Extends the partial component class with an injected JavaScript interop runtime.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Sellers
{
    public partial class CreatePropertyMedia
    {
        [Inject] IJSRuntime? jsRuntime { get; set; }
    }
}
