// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Navigations (toolbar, sidebar, tabs).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Navigations;

/// <summary>
/// The toolbar, sidebar and tabs render as plain HTML. Tab items register with their tab through a
/// cascade and take their header text from a nested TabHeader, and the tab tracks the selected
/// index itself.
/// </summary>
public enum ItemType
{
    Input
}

public enum SidebarPosition
{
    Right
}

public enum SidebarType
{
    Slide
}

/// <summary>Raised when a sidebar closes.</summary>
public class EventArgs
{
}

public class SfToolbar : SfBaseComponent
{
    [Parameter] public string Height { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-toolbar");
        builder.AddAttribute(2, "role", "toolbar");
        builder.AddMultipleAttributes(3, HtmlAttributes);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }
}

public class ToolbarItems : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class ToolbarItem : SfBaseComponent
{
    [Parameter] public ItemType Type { get; set; }
    [Parameter] public RenderFragment Template { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-toolbar-item");
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.AddContent(3, Template);
        builder.CloseElement();
    }
}

/// <summary>A side panel shown while IsOpen; OnClose is raised when it closes.</summary>
public class SfSidebar : SfBaseComponent
{
    [Parameter] public bool IsOpen { get; set; }
    /// <summary>
    /// IsOpenChanged is never raised and nothing here closes the panel, so OnClose fires only when
    /// the parent sets IsOpen back to false. Syncfusion's sidebar can also close itself, for
    /// example on a document click when CloseOnDocumentClick is on.
    /// </summary>
    [Parameter] public EventCallback<bool> IsOpenChanged { get; set; }
    [Parameter] public EventCallback<EventArgs> OnClose { get; set; }
    /// <summary>
    /// Position, Type and Width are never read, so the panel is only shown or hidden, with no
    /// placement, sliding or width.
    /// </summary>
    [Parameter] public SidebarPosition Position { get; set; }
    [Parameter] public SidebarType Type { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    private bool wasOpen;

    protected override async Task OnParametersSetAsync()
    {
        if (wasOpen && !IsOpen)
        {
            await OnClose.InvokeAsync(new EventArgs());
        }
        wasOpen = IsOpen;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "aside");
        builder.AddAttribute(1, "class", "e-sidebar");
        builder.AddAttribute(2, "hidden", !IsOpen);
        builder.AddMultipleAttributes(3, HtmlAttributes);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }
}

/// <summary>A row of tab buttons over the content of the selected tab.</summary>
public class SfTab : SfBaseComponent
{
    [Parameter] public string ID { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    private readonly List<TabItem> items = new();
    private int selected;

    internal void Add(TabItem item)
    {
        items.Add(item);
        StateHasChanged();
    }

    internal void Remove(TabItem item)
    {
        items.Remove(item);
        StateHasChanged();
    }

    internal void Changed() => StateHasChanged();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Values.Classes("e-tab", CssClass));
        builder.AddAttribute(2, "id", ID);
        builder.AddMultipleAttributes(3, HtmlAttributes);
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "e-tab-header");
        builder.AddAttribute(6, "role", "tablist");
        for (var i = 0; i < items.Count; i++)
        {
            var index = i;
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "type", "button");
            builder.AddAttribute(9, "role", "tab");
            builder.AddAttribute(10, "class", Values.Classes("e-toolbar-item", i == selected ? "e-active" : null));
            builder.AddAttribute(11, "aria-selected", i == selected ? "true" : "false");
            builder.AddAttribute(12, "onclick", EventCallback.Factory.Create(this, () => selected = index));
            builder.AddContent(13, items[i].HeaderText);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<SfTab>>(14);
        builder.AddComponentParameter(15, "Value", this);
        builder.AddComponentParameter(16, "IsFixed", true);
        builder.AddComponentParameter(17, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "e-content");
        builder.AddAttribute(20, "role", "tabpanel");
        if (selected < items.Count)
        {
            builder.AddContent(21, items[selected].ContentTemplate);
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class TabItems : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

/// <summary>A tab: its header comes from the TabHeader inside ChildContent, its content is ContentTemplate.</summary>
public class TabItem : ComponentBase, IDisposable
{
    [CascadingParameter] internal SfTab Tab { get; set; }

    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public RenderFragment ContentTemplate { get; set; }

    internal string HeaderText { get; private set; }

    internal void SetHeader(string text)
    {
        if (HeaderText != text)
        {
            HeaderText = text;
            Tab?.Changed();
        }
    }

    protected override void OnInitialized() => Tab?.Add(this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<TabItem>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();
    }

    public void Dispose() => Tab?.Remove(this);
}

public class TabHeader : ComponentBase
{
    [CascadingParameter] internal TabItem Item { get; set; }

    [Parameter] public string Text { get; set; }

    protected override void OnParametersSet() => Item?.SetHeader(Text);
}
