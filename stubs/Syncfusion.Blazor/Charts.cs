// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Charts (no chart is drawn: each chart shows its series as a table of x/y values).
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Charts;

public enum ChartSeriesType
{
    Column,
    Line
}

public enum LegendShape
{
    Circle
}

public enum LegendPosition
{
    Bottom,
    Left
}

public enum ValueType
{
    Category
}

public enum AccumulationType
{
    Pie
}

public enum AccumulationLabelPosition
{
    Outside
}

public enum Regions
{
    Series
}

/// <summary>One series as the table shows it: a name and the records whose XName/YName fields give the points.</summary>
internal interface ISeries
{
    string Name { get; }
    object DataSource { get; }
    string XName { get; }
    string YName { get; }
}

/// <summary>A chart: its series register with it, and it draws them as one table (a row per x value, a column per series).</summary>
public abstract class ChartBase : SfBaseComponent
{
    /// <summary>
    /// Height and Width are not applied here, unlike Syncfusion, which sizes the chart by them;
    /// Title becomes the table caption rather than a drawn title.
    /// </summary>
    [Parameter] public string Title { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    private readonly List<ISeries> series = new();

    internal void Add(ISeries item)
    {
        series.Add(item);
        StateHasChanged();
    }

    internal void Remove(ISeries item)
    {
        series.Remove(item);
        StateHasChanged();
    }

    internal void Changed() => StateHasChanged();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var points = series.Select(s => Values.List(s.DataSource as IEnumerable)
            .Select(record => (X: Values.Text(Values.Read(record, s.XName)), Y: Values.Text(Values.Read(record, s.YName)))).ToList()).ToList();
        var xs = points.SelectMany(p => p.Select(point => point.X)).Distinct().ToList();

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-chart");
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.OpenElement(3, "table");
        builder.AddAttribute(4, "class", "e-chart-table");
        if (Title != null)
        {
            builder.OpenElement(5, "caption");
            builder.AddContent(6, Title);
            builder.CloseElement();
        }
        builder.OpenElement(7, "thead");
        builder.OpenElement(8, "tr");
        builder.OpenElement(9, "th");
        builder.CloseElement();
        foreach (var item in series)
        {
            builder.OpenElement(10, "th");
            builder.AddContent(11, item.Name ?? item.YName);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(12, "tbody");
        foreach (var x in xs)
        {
            builder.OpenElement(13, "tr");
            builder.OpenElement(14, "th");
            builder.AddContent(15, x);
            builder.CloseElement();
            foreach (var list in points)
            {
                builder.OpenElement(16, "td");
                builder.AddContent(17, string.Join(", ", list.Where(point => point.X == x).Select(point => point.Y)));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<ChartBase>>(18);
        builder.AddComponentParameter(19, "Value", this);
        builder.AddComponentParameter(20, "IsFixed", true);
        builder.AddComponentParameter(21, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.CloseElement();
    }
}

public class SfChart : ChartBase
{
}

public class SfAccumulationChart : ChartBase
{
}

/// <summary>Base of the settings components: they take their parameters and only render the settings nested in them.</summary>
public abstract class ChartSettings : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

/// <summary>Base of a series: registers with the chart and tells it when its data changes.</summary>
public abstract class SeriesBase : ChartSettings, ISeries, IDisposable
{
    [CascadingParameter] internal ChartBase Chart { get; set; }

    [Parameter] public object DataSource { get; set; }
    [Parameter] public string XName { get; set; }
    [Parameter] public string YName { get; set; }
    [Parameter] public string Name { get; set; }
    /// <summary>
    /// PointColorMapping is never read here; Syncfusion colours each point from that field.
    /// </summary>
    [Parameter] public string PointColorMapping { get; set; }

    private (object, string, string, string) shown;

    protected override void OnInitialized()
    {
        shown = (DataSource, XName, YName, Name);
        Chart?.Add(this);
    }

    protected override void OnParametersSet()
    {
        if (shown != (DataSource, XName, YName, Name))
        {
            shown = (DataSource, XName, YName, Name);
            Chart?.Changed();
        }
    }

    public void Dispose() => Chart?.Remove(this);
}

public class ChartSeriesCollection : ChartSettings
{
}

public class ChartSeries : SeriesBase
{
    /// <summary>
    /// Type, Fill, LegendShape, Opacity and Width have no effect: each series becomes one table
    /// column, whereas Syncfusion draws columns or lines from them.
    /// </summary>
    [Parameter] public ChartSeriesType Type { get; set; }
    [Parameter] public string Fill { get; set; }
    [Parameter] public LegendShape LegendShape { get; set; }
    [Parameter] public double Opacity { get; set; }
    [Parameter] public double Width { get; set; }
}

public class AccumulationChartSeriesCollection : ChartSettings
{
}

public class AccumulationChartSeries : SeriesBase
{
    [Parameter] public AccumulationType Type { get; set; }
    /// <summary>
    /// Pie, InnerRadius and Radius draw nothing here; the series becomes a table column like any
    /// other.
    /// </summary>
    [Parameter] public string InnerRadius { get; set; }
    [Parameter] public string Radius { get; set; }
}

/// <summary>
/// Axis settings are ignored; x values appear as text in order of first appearance rather than on a
/// Syncfusion axis.
/// </summary>
public class ChartPrimaryXAxis : ChartSettings
{
    [Parameter] public ValueType ValueType { get; set; }
    [Parameter] public double Interval { get; set; }
}

public class ChartPrimaryYAxis : ChartSettings
{
    [Parameter] public double Interval { get; set; }
    [Parameter] public string LabelFormat { get; set; }
    [Parameter] public object Minimum { get; set; }
    [Parameter] public object Maximum { get; set; }
}

public class ChartTitleStyle : ChartSettings
{
    [Parameter] public string Color { get; set; }
    [Parameter] public string FontFamily { get; set; }
    [Parameter] public string FontWeight { get; set; }
    [Parameter] public string Size { get; set; }
}

/// <summary>
/// Enable is ignored, so no tooltips appear, unlike Syncfusion when it is true.
/// </summary>
public class ChartTooltipSettings : ChartSettings
{
    [Parameter] public bool Enable { get; set; }
}

public class ChartTooltipTextStyle : ChartSettings
{
    [Parameter] public string FontFamily { get; set; }
}

/// <summary>
/// Legend settings are ignored; series names show as column headers instead.
/// </summary>
public class ChartLegendSettings : ChartSettings
{
    [Parameter] public bool Visible { get; set; }
    [Parameter] public LegendPosition Position { get; set; }
}

public class ChartLegendTextStyle : ChartSettings
{
    [Parameter] public string FontFamily { get; set; }
}

public class ChartMarker : ChartSettings
{
    [Parameter] public bool Visible { get; set; }
}

public class ChartMargin : ChartSettings
{
    [Parameter] public double Left { get; set; }
    [Parameter] public double Right { get; set; }
    [Parameter] public double Top { get; set; }
    [Parameter] public double Bottom { get; set; }
}

public class ChartArea : ChartSettings
{
}

public class ChartAreaBorder : ChartSettings
{
    [Parameter] public double Width { get; set; }
}

public class ChartAxisLineStyle : ChartSettings
{
    [Parameter] public double Width { get; set; }
}

public class ChartAxisMajorGridLines : ChartSettings
{
    [Parameter] public double Width { get; set; }
}

public class ChartAxisMajorTickLines : ChartSettings
{
    [Parameter] public double Width { get; set; }
}

public class ChartAxisLabelStyle : ChartSettings
{
    [Parameter] public string Size { get; set; }
}

public class AccumulationChartLegendSettings : ChartSettings
{
    [Parameter] public bool Visible { get; set; }
}

public class AccumulationChartCenter : ChartSettings
{
    [Parameter] public string X { get; set; }
    [Parameter] public string Y { get; set; }
}

public class AccumulationChartMargin : ChartMargin
{
}

public class AccumulationChartAnnotations : ChartSettings
{
}

/// <summary>Its content is shown below the table.</summary>
public class AccumulationChartAnnotation : ComponentBase
{
    /// <summary>
    /// Region, X and Y are ignored here; Syncfusion places the annotation at that point over the
    /// chart.
    /// </summary>
    [Parameter] public RenderFragment ContentTemplate { get; set; }
    [Parameter] public Regions Region { get; set; }
    [Parameter] public string X { get; set; }
    [Parameter] public string Y { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-chart-annotation");
        builder.AddContent(2, ContentTemplate);
        builder.CloseElement();
    }
}

public class AccumulationDataLabelSettings : ChartSettings
{
    [Parameter] public string Name { get; set; }
    [Parameter] public bool Visible { get; set; }
    [Parameter] public AccumulationLabelPosition Position { get; set; }
}
