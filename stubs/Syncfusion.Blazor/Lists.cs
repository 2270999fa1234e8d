// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Lists (a list view as a <ul>).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Lists;

/// <summary>A &lt;ul&gt; of the items: each drawn with the Template, or as its Text field.</summary>
[CascadingTypeParameter(nameof(TValue))]
public class SfListView<TValue> : SfBaseComponent
{
    /// <summary>
    /// Field settings and templates nested in the list reach it through a cascade, attach
    /// themselves to it and ask it to redraw.
    /// </summary>
    [Parameter] public IEnumerable<TValue> DataSource { get; set; }
    [Parameter] public string ID { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public bool ShowHeader { get; set; }
    /// <summary>
    /// AllowDragAndDrop, AllowMultiSelection and Height are never read, so items cannot be
    /// reordered or selected and the list is not sized. Syncfusion's list view does all three.
    /// </summary>
    [Parameter] public bool AllowDragAndDrop { get; set; }
    [Parameter] public bool AllowMultiSelection { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal ListViewFieldSettings<TValue> Fields { get; set; }
    internal ListViewTemplates<TValue> Templates { get; set; }

    internal void Changed() => StateHasChanged();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-listview");
        builder.AddAttribute(2, "id", ID);
        builder.AddMultipleAttributes(3, HtmlAttributes);
        builder.OpenComponent<CascadingValue<SfListView<TValue>>>(4);
        builder.AddComponentParameter(5, "Value", this);
        builder.AddComponentParameter(6, "IsFixed", true);
        builder.AddComponentParameter(7, "ChildContent", ChildContent);
        builder.CloseComponent();
        if (ShowHeader && Templates?.HeaderTemplate != null)
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "e-list-header");
            builder.AddContent(10, Templates.HeaderTemplate);
            builder.CloseElement();
        }
        builder.OpenElement(11, "ul");
        foreach (var item in DataSource ?? Enumerable.Empty<TValue>())
        {
            builder.OpenElement(12, "li");
            builder.AddAttribute(13, "class", "e-list-item");
            if (Templates?.Template != null)
            {
                builder.AddContent(14, Templates.Template(item));
            }
            else
            {
                builder.AddContent(15, Values.Text(Values.Read(item, Fields?.Text)));
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class ListViewFieldSettings<TValue> : ComponentBase
{
    [CascadingParameter] internal SfListView<TValue> List { get; set; }

    [Parameter] public string Id { get; set; }
    [Parameter] public string Text { get; set; }

    protected override void OnInitialized()
    {
        if (List != null)
        {
            List.Fields = this;
            List.Changed();
        }
    }
}

public class ListViewTemplates<TValue> : ComponentBase
{
    [CascadingParameter] internal SfListView<TValue> List { get; set; }

    [Parameter] public RenderFragment HeaderTemplate { get; set; }
    [Parameter] public RenderFragment<TValue> Template { get; set; }

    protected override void OnInitialized()
    {
        if (List != null)
        {
            List.Templates = this;
            List.Changed();
        }
    }
}
