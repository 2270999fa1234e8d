// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Notifications (a toast shown by Show() until Hide() or its timeout).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Notifications;

public class SfToast : SfBaseComponent
{
    [Parameter] public string ID { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public string Content { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public int Timeout { get; set; } = 5000;
    [Parameter] public RenderFragment ChildContent { get; set; }

    private bool shown;
    private int showCount;

    /// <summary>
    /// Each call shows the one toast again and restarts its timeout, where Syncfusion adds another
    /// toast to its stack.
    /// </summary>
    public async Task Show()
    {
        shown = true;
        await InvokeAsync(StateHasChanged);
        if (Timeout > 0)
        {
            _ = HideAfterTimeout(++showCount);
        }
    }

    private async Task HideAfterTimeout(int show)
    {
        await Task.Delay(Timeout);
        if (show == showCount)
        {
            await Hide();
        }
    }

    /// <summary>
    /// The key is ignored here; Syncfusion uses it to choose which toasts to hide.
    /// </summary>
    public async Task Hide(string key = null)
    {
        shown = false;
        await InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddContent(0, ChildContent);
        if (!shown)
        {
            return;
        }
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", Values.Classes("e-toast", CssClass));
        builder.AddAttribute(3, "id", ID);
        builder.AddAttribute(4, "role", "alert");
        builder.AddMultipleAttributes(5, HtmlAttributes);
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "e-toast-title");
        builder.AddContent(8, Title);
        builder.CloseElement();
        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "e-toast-content");
        builder.AddContent(11, Content);
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class ToastPosition : ComponentBase
{
    [Parameter] public string X { get; set; }
}
