/*
 * Calls the JavaScript function "initializeSlicker" through injected JS interop once, after the
 * component's first render.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Sellers;

public partial class PropertyDetail
{
    [Inject]
    private IJSRuntime jsRuntime { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Without this check, every later re-render would call the script again.
        if (firstRender)
        {
            await jsRuntime.InvokeAsync<object>("initializeSlicker");
        }
    }
}
