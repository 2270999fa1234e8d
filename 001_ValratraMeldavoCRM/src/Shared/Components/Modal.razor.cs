/*
 * Blazor modal whose visibility, title, size and content come from the parent; closing raises
 * VisibleChanged with false so that a parent binding Visible two-way can hide it.
 */
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Shared.Components;
public partial class Modal
{
    [Parameter] public bool Visible { get; set; } = false; 
    [Parameter] public bool ShowCloseButton { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public string CloseButtonText { get; set; }
    [Parameter] public string ModalSize { get; set; } = string.Empty;
    [Parameter] public RenderFragment Body { get; set; }
    [Parameter] public RenderFragment Header { get; set; }
    [Parameter] public EventCallback<bool> VisibleChanged { get; set; }


    protected async Task ClosingModal()
    {
        // Visible is not set here, so it stays true until the parent updates it.
        await VisibleChanged.InvokeAsync(false);
    }
}
