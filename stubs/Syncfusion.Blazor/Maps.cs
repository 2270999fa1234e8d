// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Maps (no map is drawn: the markers are listed in a table).
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Maps;

/// <summary>
/// Each marker set hands its data source to the map through the cascaded SfMaps whenever the source
/// changes, and takes it back when disposed. The map then redraws one table from all the sets it
/// holds, taking its columns from the type of the first record.
/// </summary>
public enum ShapeLayerType
{
    OSM
}

public enum MarkerType
{
    Circle
}

/// <summary>Lists the records of every marker set declared inside it, one row per record and a column per property.</summary>
public class SfMaps : SfBaseComponent
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    private readonly List<IEnumerable> markers = new();

    internal void Add(IEnumerable dataSource)
    {
        markers.Add(dataSource);
        StateHasChanged();
    }

    internal void Remove(IEnumerable dataSource)
    {
        markers.Remove(dataSource);
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var records = markers.SelectMany(Values.List).ToList();
        var properties = records.FirstOrDefault()?.GetType().GetProperties() ?? Array.Empty<System.Reflection.PropertyInfo>();
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-maps");
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.OpenComponent<CascadingValue<SfMaps>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(7, "table");
        builder.AddAttribute(8, "class", "e-maps-markers");
        builder.OpenElement(9, "thead");
        builder.OpenElement(10, "tr");
        foreach (var property in properties)
        {
            builder.OpenElement(11, "th");
            builder.AddContent(12, property.Name);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(13, "tbody");
        foreach (var record in records)
        {
            builder.OpenElement(14, "tr");
            foreach (var property in properties)
            {
                builder.OpenElement(15, "td");
                builder.AddContent(16, Values.Text(Values.Read(record, property.Name)));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}

/// <summary>Base of the settings components: they take their parameters and only render what is nested in them.</summary>
public abstract class MapsSettings : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class MapsZoomSettings : MapsSettings
{
    [Parameter] public double ZoomFactor { get; set; }
}

public class MapsCenterPosition : MapsSettings
{
    [Parameter] public double Latitude { get; set; }
    [Parameter] public double Longitude { get; set; }
}

public class MapsLayers : MapsSettings
{
}

public class MapsLayer<TValue> : MapsSettings
{
    [Parameter] public ShapeLayerType LayerType { get; set; }
    [Parameter] public string UrlTemplate { get; set; }
}

public class MapsMarkerSettings : MapsSettings
{
}

public class MapsMarker<TValue> : MapsSettings, IDisposable
{
    [CascadingParameter] internal SfMaps Map { get; set; }

    [Parameter] public IEnumerable<TValue> DataSource { get; set; }
    /// <summary>
    /// Visible is not read, so records are listed whether or not it is set. Syncfusion shows
    /// markers only when Visible is true.
    /// </summary>
    [Parameter] public bool Visible { get; set; }
    [Parameter] public MarkerType Shape { get; set; }
    [Parameter] public string Fill { get; set; }
    [Parameter] public double Width { get; set; }

    private IEnumerable<TValue> shown;

    protected override void OnParametersSet()
    {
        if (DataSource != shown)
        {
            Map?.Remove(shown);
            shown = DataSource;
            if (shown != null)
            {
                Map?.Add(shown);
            }
        }
    }

    public void Dispose() => Map?.Remove(shown);
}

public class MapsMarkerBorder : MapsSettings
{
    [Parameter] public string Color { get; set; }
    [Parameter] public double Width { get; set; }
}
