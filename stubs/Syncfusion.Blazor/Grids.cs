// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Grids (a table of rows and columns with a pager).
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Data;

namespace Syncfusion.Blazor.Grids;

public enum TextAlign
{
    /// <summary>
    /// Syncfusion's TextAlign also has Right, Center and Justify, but only Left exists here.
    /// </summary>
    Left
}

/// <summary>What the grid's child components register with.</summary>
internal interface IGrid
{
    void AddColumn(GridColumn column);
    void RemoveColumn(GridColumn column);
    GridPageSettings PageSettings { set; }
    GridTemplates Templates { set; }
    void Changed();
}

public class SfGrid<TValue> : SfBaseComponent, IGrid, IDataBound
{
    [Parameter] public IEnumerable<TValue> DataSource { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public bool AllowPaging { get; set; }
    [Parameter] public bool AllowRowDragAndDrop { get; set; }
    [Parameter] public bool AllowSelection { get; set; } = true;
    /// <summary>
    /// AllowSorting, AllowSelection, AllowRowDragAndDrop, AllowTextWrap, EnableHover, Height, Width
    /// and RowHeight are accepted but never read. Headers therefore do not sort on click, and rows
    /// cannot be selected or dragged as they can in Syncfusion's grid.
    /// </summary>
    [Parameter] public bool AllowSorting { get; set; }
    [Parameter] public bool AllowTextWrap { get; set; }
    [Parameter] public bool EnableHover { get; set; } = true;
    [Parameter] public string CssClass { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string ID { get; set; }
    [Parameter] public double RowHeight { get; set; }

    private readonly List<GridColumn> columns = new();
    private GridPageSettings pageSettings;
    private GridTemplates templates;
    internal GridEvents<TValue> Events { get; set; }

    private DataAdaptor adaptor;
    private bool readPending;
    private List<object> adaptorRows = new();
    private int adaptorCount;
    private bool adaptorPaged;
    private int page = 1;

    GridPageSettings IGrid.PageSettings { set { pageSettings = value; StateHasChanged(); } }
    GridTemplates IGrid.Templates { set { templates = value; StateHasChanged(); } }

    void IGrid.AddColumn(GridColumn column)
    {
        columns.Add(column);
        StateHasChanged();
    }

    void IGrid.RemoveColumn(GridColumn column)
    {
        columns.Remove(column);
        StateHasChanged();
    }

    void IGrid.Changed() => StateHasChanged();

    void IDataBound.AdaptorReady(DataAdaptor dataAdaptor)
    {
        adaptor = dataAdaptor;
        readPending = true;
        StateHasChanged();
    }

    /// <summary>Reads the data again (through the adaptor, if there is one) and redraws.</summary>
    public async Task Refresh()
    {
        if (adaptor != null)
        {
            await ReadAsync();
        }
        StateHasChanged();
    }

    private int PageSize => pageSettings?.PageSize > 0 ? pageSettings.PageSize : 12;

    private async Task ReadAsync()
    {
        var request = new DataManagerRequest
        {
            Skip = AllowPaging ? (page - 1) * PageSize : 0,
            Take = AllowPaging ? PageSize : 0,
            RequiresCounts = true
        };
        var result = await adaptor.ReadAsync(request);
        if (result is DataResult dataResult)
        {
            adaptorRows = Values.List(dataResult.Result);
            adaptorCount = dataResult.Count;
            adaptorPaged = true;
        }
        else
        {
            adaptorRows = Values.List(result as IEnumerable);
            adaptorCount = adaptorRows.Count;
            adaptorPaged = false;
        }
        StateHasChanged();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender && Events?.Created.HasDelegate == true)
        {
            await Events.Created.InvokeAsync(null);
        }
        if (readPending)
        {
            readPending = false;
            await ReadAsync();
        }
    }

    private async Task GoToPage(int number)
    {
        page = number;
        if (adaptor != null)
        {
            await ReadAsync();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var all = adaptor != null ? adaptorRows : Values.List(DataSource);
        var total = adaptor != null ? adaptorCount : all.Count;
        var pages = AllowPaging ? Math.Max(1, (total + PageSize - 1) / PageSize) : 1;
        page = Math.Min(page, pages);
        var rows = AllowPaging && !adaptorPaged ? all.Skip((page - 1) * PageSize).Take(PageSize).ToList() : all;
        var shown = columns.Where(c => c.Visible).ToList();

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Values.Classes("e-grid", CssClass));
        builder.AddAttribute(2, "id", ID);
        builder.AddMultipleAttributes(3, HtmlAttributes);

        builder.OpenComponent<CascadingValue<SfGrid<TValue>>>(4);
        builder.AddComponentParameter(5, "Value", this);
        builder.AddComponentParameter(6, "IsFixed", true);
        builder.AddComponentParameter(7, "ChildContent", ChildContent);
        builder.CloseComponent();

        builder.OpenElement(10, "table");
        builder.AddAttribute(11, "class", "e-table");
        builder.OpenElement(12, "thead");
        builder.OpenElement(13, "tr");
        foreach (var column in shown)
        {
            builder.OpenElement(14, "th");
            builder.AddContent(15, column.HeaderText ?? column.Field);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(20, "tbody");
        if (rows.Count == 0)
        {
            builder.OpenElement(21, "tr");
            builder.OpenElement(22, "td");
            builder.AddAttribute(23, "colspan", Math.Max(1, shown.Count));
            if (templates?.EmptyRecordTemplate != null)
            {
                builder.AddContent(24, templates.EmptyRecordTemplate);
            }
            else
            {
                builder.AddContent(25, "No records to display");
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        foreach (var row in rows)
        {
            builder.OpenElement(30, "tr");
            if (templates?.RowTemplate != null)
            {
                builder.AddContent(31, templates.RowTemplate(row));
            }
            else
            {
                foreach (var column in shown)
                {
                    builder.OpenElement(32, "td");
                    if (column.Template != null)
                    {
                        builder.AddContent(33, column.Template(row));
                    }
                    else if (!string.IsNullOrEmpty(column.Field))
                    {
                        // a column without a field or template (e.g. one holding a spinner) shows an empty cell
                        builder.AddContent(34, Values.Text(Values.Read(row, column.Field)));
                    }
                    builder.CloseElement();
                }
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        if (AllowPaging)
        {
            BuildPager(builder, pages, total);
        }
        builder.CloseElement();
    }

    private void BuildPager(RenderTreeBuilder builder, int pages, int total)
    {
        var count = pageSettings?.PageCount > 0 ? pageSettings.PageCount : 8;
        var first = Math.Max(1, Math.Min(page - count / 2, pages - count + 1));
        var last = Math.Min(pages, first + count - 1);

        builder.OpenElement(40, "div");
        builder.AddAttribute(41, "class", "e-pager");
        PagerButton(builder, 42, "‹", page - 1, page == 1);
        for (var number = first; number <= last; number++)
        {
            PagerButton(builder, 43, number.ToString(), number, number == page);
        }
        PagerButton(builder, 44, "›", page + 1, page == pages);
        builder.OpenElement(45, "span");
        builder.AddAttribute(46, "class", "e-parentmsgbar");
        builder.AddContent(47, $"{page} of {pages} pages ({total} items)");
        builder.CloseElement();
        builder.CloseElement();
    }

    private void PagerButton(RenderTreeBuilder builder, int sequence, string text, int number, bool disabled)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "disabled", disabled);
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, () => GoToPage(number)));
        builder.AddContent(4, text);
        builder.CloseElement();
        builder.CloseRegion();
    }
}

public class GridColumns : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class GridColumn : ComponentBase, IDisposable
{
    [CascadingParameter] internal IGrid Grid { get; set; }

    [Parameter] public string Field { get; set; }
    [Parameter] public string HeaderText { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public bool IsPrimaryKey { get; set; }
    [Parameter] public bool Visible { get; set; } = true;
    /// <summary>
    /// Width and TextAlign are not applied to cells and IsPrimaryKey is not read, unlike
    /// Syncfusion, which sizes and aligns the column.
    /// </summary>
    [Parameter] public TextAlign TextAlign { get; set; }
    [Parameter] public RenderFragment<object> Template { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    private (string, string, bool) shown;

    protected override void OnInitialized()
    {
        shown = (Field, HeaderText, Visible);
        Grid?.AddColumn(this);
    }

    protected override void OnParametersSet()
    {
        if (shown != (Field, HeaderText, Visible))
        {
            shown = (Field, HeaderText, Visible);
            Grid?.Changed();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);

    public void Dispose() => Grid?.RemoveColumn(this);
}

public class GridPageSettings : ComponentBase
{
    [CascadingParameter] internal IGrid Grid { get; set; }

    [Parameter] public int PageSize { get; set; } = 12;
    [Parameter] public int PageCount { get; set; } = 8;

    protected override void OnInitialized()
    {
        if (Grid != null)
        {
            Grid.PageSettings = this;
        }
    }
}

public class GridTemplates : ComponentBase
{
    [CascadingParameter] internal IGrid Grid { get; set; }

    [Parameter] public RenderFragment<object> RowTemplate { get; set; }
    [Parameter] public RenderFragment EmptyRecordTemplate { get; set; }

    protected override void OnInitialized()
    {
        if (Grid != null)
        {
            Grid.Templates = this;
        }
    }
}

public class GridEvents<TValue> : ComponentBase
{
    [CascadingParameter] internal SfGrid<TValue> Grid { get; set; }

    /// <summary>Raised once the grid has first been drawn.</summary>
    [Parameter] public EventCallback<object> Created { get; set; }

    protected override void OnInitialized()
    {
        if (Grid != null)
        {
            Grid.Events = this;
        }
    }
}

public class GridSelectionSettings : ComponentBase
{
    /// <summary>
    /// Type is not read, because this grid does no row selection at all.
    /// </summary>
    [Parameter] public SelectionType Type { get; set; }
}

public class GridRowDropSettings : ComponentBase
{
    /// <summary>
    /// TargetID is ignored, so rows are never moved to another grid here.
    /// </summary>
    [Parameter] public string TargetID { get; set; }
}
