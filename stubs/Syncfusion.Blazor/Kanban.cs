// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Kanban (a table with a column per status and the cards under it).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Kanban;

/// <summary>
/// Columns and card settings find the board through a cascaded IKanban and register themselves with
/// it, and the board redraws as each one arrives. The board is drawn as a single HTML table.
/// </summary>
internal interface IKanban
{
    void Add(KanbanColumn column);
    KanbanCardSettings CardSettings { set; }
}

/// <summary>A column per KanbanColumn; each card sits under the column whose KeyField holds the card's KeyField value.</summary>
public class SfKanban<TValue> : SfBaseComponent, IKanban
{
    [Parameter] public IEnumerable<TValue> DataSource { get; set; }
    [Parameter] public string KeyField { get; set; }
    [Parameter] public string CssClass { get; set; }
    /// <summary>
    /// AllowDragAndDrop is never read, here or in the swimlane settings, so cards cannot be moved
    /// between columns. In Syncfusion, dragging is on by default.
    /// </summary>
    [Parameter] public bool AllowDragAndDrop { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    private readonly List<KanbanColumn> columns = new();
    private KanbanCardSettings card;

    void IKanban.Add(KanbanColumn column)
    {
        columns.Add(column);
        StateHasChanged();
    }

    KanbanCardSettings IKanban.CardSettings { set { card = value; StateHasChanged(); } }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Values.Classes("e-kanban", CssClass));
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.OpenComponent<CascadingValue<IKanban>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(7, "table");
        builder.OpenElement(8, "thead");
        builder.OpenElement(9, "tr");
        foreach (var column in columns)
        {
            builder.OpenElement(10, "th");
            if (column.Template != null)
            {
                builder.AddContent(11, column.Template(column));
            }
            else
            {
                builder.AddContent(12, column.HeaderText);
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(13, "tbody");
        builder.OpenElement(14, "tr");
        foreach (var column in columns)
        {
            builder.OpenElement(15, "td");
            foreach (var item in (DataSource ?? Enumerable.Empty<TValue>()).Where(i => column.KeyField?.Contains(Values.Text(Values.Read(i, KeyField))) == true))
            {
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "class", "e-card");
                if (card?.Template != null)
                {
                    builder.AddContent(18, card.Template(item));
                }
                else
                {
                    builder.OpenElement(19, "div");
                    builder.AddAttribute(20, "class", "e-card-header");
                    builder.AddContent(21, Values.Text(Values.Read(item, card?.HeaderField)));
                    builder.CloseElement();
                    builder.OpenElement(22, "div");
                    builder.AddAttribute(23, "class", "e-card-content");
                    builder.AddContent(24, Values.Text(Values.Read(item, card?.ContentField)));
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class KanbanColumns : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class KanbanColumn : ComponentBase
{
    [CascadingParameter] internal IKanban Kanban { get; set; }

    [Parameter] public string HeaderText { get; set; }
    [Parameter] public List<string> KeyField { get; set; }
    [Parameter] public RenderFragment<KanbanColumn> Template { get; set; }

    protected override void OnInitialized() => Kanban?.Add(this);
}

public class KanbanCardSettings : ComponentBase
{
    [CascadingParameter] internal IKanban Kanban { get; set; }

    [Parameter] public string HeaderField { get; set; }
    [Parameter] public string ContentField { get; set; }
    [Parameter] public RenderFragment<object> Template { get; set; }

    protected override void OnInitialized()
    {
        if (Kanban != null)
        {
            Kanban.CardSettings = this;
        }
    }
}

/// <summary>
/// No swimlane rows are drawn from these settings.
/// </summary>
public class KanbanSwimlaneSettings : ComponentBase
{
    [Parameter] public bool AllowDragAndDrop { get; set; }
}
