// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Popups (dialog as an open <dialog>, tooltip shown while hovered).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Popups;

public enum DialogEffect
{
    None
}

public enum Position
{
    TopLeft
}

public class OverlayModalClickEventArgs
{
}

/// <summary>A &lt;dialog&gt; drawn while Visible: header, content and the DialogButtons; the close icon sets Visible to false.</summary>
public class SfDialog : SfBaseComponent
{
    [Parameter] public bool Visible { get; set; }
    [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
    [Parameter] public bool IsModal { get; set; }
    [Parameter] public bool ShowCloseIcon { get; set; }
    /// <summary>
    /// AllowDragging, Target, Width, Height and ZIndex are accepted but never applied here;
    /// Syncfusion uses them to drag, place and size the dialog.
    /// </summary>
    [Parameter] public bool AllowDragging { get; set; }
    [Parameter] public string Target { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public double ZIndex { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal DialogTemplates Templates { get; set; }
    internal DialogEvents Events { get; set; }
    private readonly List<DialogButton> buttons = new();
    private bool wasVisible;

    internal void Add(DialogButton button)
    {
        buttons.Add(button);
        StateHasChanged();
    }

    internal void Remove(DialogButton button)
    {
        buttons.Remove(button);
        StateHasChanged();
    }

    internal void Changed() => StateHasChanged();

    protected override async Task OnParametersSetAsync()
    {
        if (wasVisible && !Visible)
        {
            wasVisible = false;
            await Closed();
        }
        wasVisible = Visible;
    }

    private async Task Close()
    {
        Visible = wasVisible = false;
        await VisibleChanged.InvokeAsync(false);
        await Closed();
    }

    /// <summary>
    /// Closed gets null here, where Syncfusion passes event arguments describing the close.
    /// </summary>
    private Task Closed() => Events?.Closed.InvokeAsync(null) ?? Task.CompletedTask;

    private Task OverlayClick() => Events?.OnOverlayClick.InvokeAsync(new OverlayModalClickEventArgs()) ?? Task.CompletedTask;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<SfDialog>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();
        if (!Visible)
        {
            return;
        }
        if (IsModal)
        {
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "e-dlg-overlay");
            builder.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, OverlayClick));
            builder.CloseElement();
        }
        builder.OpenElement(7, "dialog");
        builder.AddAttribute(8, "open", true);
        builder.AddAttribute(9, "class", "e-dialog");
        builder.AddMultipleAttributes(10, HtmlAttributes);
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "e-dlg-header");
        builder.AddContent(13, Templates?.Header);
        if (ShowCloseIcon)
        {
            builder.OpenElement(14, "button");
            builder.AddAttribute(15, "type", "button");
            builder.AddAttribute(16, "class", "e-dlg-closeicon-btn");
            builder.AddAttribute(17, "aria-label", "close");
            builder.AddAttribute(18, "onclick", EventCallback.Factory.Create(this, Close));
            builder.AddContent(19, "×");
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "e-dlg-content");
        builder.AddContent(22, Templates?.Content);
        builder.CloseElement();
        if (buttons.Count > 0)
        {
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "e-footer-content");
            foreach (var button in buttons)
            {
                builder.OpenElement(25, "button");
                builder.AddAttribute(26, "type", "button");
                builder.AddAttribute(27, "class", Values.Classes("e-btn", button.CssClass, button.IsPrimary ? "e-primary" : null));
                builder.AddAttribute(28, "onclick", button.OnClick);
                builder.AddContent(29, button.Content);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

public class DialogTemplates : ComponentBase
{
    [CascadingParameter] internal SfDialog Dialog { get; set; }

    [Parameter] public RenderFragment Header { get; set; }
    [Parameter] public RenderFragment Content { get; set; }

    protected override void OnParametersSet()
    {
        if (Dialog != null && Dialog.Templates != this)
        {
            Dialog.Templates = this;
            Dialog.Changed();
        }
    }
}

public class DialogButtons : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class DialogButton : ComponentBase, IDisposable
{
    [CascadingParameter] internal SfDialog Dialog { get; set; }

    [Parameter] public string Content { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public bool IsPrimary { get; set; }
    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

    private (string, string) shown;

    protected override void OnInitialized()
    {
        shown = (Content, CssClass);
        Dialog?.Add(this);
    }

    protected override void OnParametersSet()
    {
        if (shown != (Content, CssClass))
        {
            shown = (Content, CssClass);
            Dialog?.Changed();
        }
    }

    public void Dispose() => Dialog?.Remove(this);
}

public class DialogEvents : ComponentBase
{
    [CascadingParameter] internal SfDialog Dialog { get; set; }

    [Parameter] public EventCallback<object> Closed { get; set; }
    [Parameter] public EventCallback<OverlayModalClickEventArgs> OnOverlayClick { get; set; }

    protected override void OnInitialized()
    {
        if (Dialog != null)
        {
            Dialog.Events = this;
        }
    }
}

/// <summary>
/// Effect is ignored here, so the dialog opens and closes with no animation, unlike Syncfusion.
/// </summary>
public class DialogAnimationSettings : ComponentBase
{
    [Parameter] public DialogEffect Effect { get; set; }
}

/// <summary>Shows its content while the pointer or the focus is on its child content (IsSticky: until clicked again).</summary>
public class SfTooltip : SfBaseComponent
{
    [Parameter] public string ID { get; set; }
    [Parameter] public string Target { get; set; }
    [Parameter] public string Content { get; set; }
    [Parameter] public bool IsSticky { get; set; }
    /// <summary>
    /// Position and Target are ignored here: the tip always sits in a span after the child content
    /// and opens on hover over any part of the wrapper, whereas Syncfusion places it by Position
    /// and shows it only for elements matching Target.
    /// </summary>
    [Parameter] public Position Position { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal TooltipTemplates Templates { get; set; }
    private bool open;

    private void Show() => open = true;

    private void Hide() => open = IsSticky && open;

    private void Toggle() => open = !IsSticky || !open;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "e-tooltip");
        builder.AddAttribute(2, "id", ID);
        builder.AddMultipleAttributes(3, HtmlAttributes);
        builder.AddAttribute(4, "onmouseenter", EventCallback.Factory.Create(this, Show));
        builder.AddAttribute(5, "onmouseleave", EventCallback.Factory.Create(this, Hide));
        builder.AddAttribute(6, "onfocusin", EventCallback.Factory.Create(this, Show));
        builder.AddAttribute(7, "onfocusout", EventCallback.Factory.Create(this, Hide));
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, Toggle));
        builder.OpenComponent<CascadingValue<SfTooltip>>(9);
        builder.AddComponentParameter(10, "Value", this);
        builder.AddComponentParameter(11, "IsFixed", true);
        builder.AddComponentParameter(12, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(13, "span");
        builder.AddAttribute(14, "class", "e-tooltip-content");
        builder.AddAttribute(15, "role", "tooltip");
        builder.AddAttribute(16, "hidden", !open);
        if (Templates?.Content != null)
        {
            builder.AddContent(17, Templates.Content);
        }
        else
        {
            builder.AddContent(18, Content);
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class TooltipTemplates : ComponentBase
{
    [CascadingParameter] internal SfTooltip Tooltip { get; set; }

    [Parameter] public RenderFragment Content { get; set; }

    protected override void OnInitialized()
    {
        if (Tooltip != null)
        {
            Tooltip.Templates = this;
        }
    }
}
