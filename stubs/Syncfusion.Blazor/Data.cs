// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Data (the data manager that hosts a custom adaptor).
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Data;

/// <summary>A page of records and the total count, as an adaptor returns it when counts are asked for.</summary>
public class DataResult
{
    public IEnumerable Result { get; set; }
    public int Count { get; set; }
}

/// <summary>Holds the adaptor declared inside it and hands it to the enclosing data-bound component.</summary>
public class SfDataManager : ComponentBase
{
    [Parameter] public Adaptors Adaptor { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    [CascadingParameter] internal IDataBound Host { get; set; }

    internal DataAdaptor DataAdaptor { get; private set; }

    internal void UseAdaptor(DataAdaptor adaptor)
    {
        if (DataAdaptor == adaptor)
        {
            return;
        }
        DataAdaptor = adaptor;
        Host?.AdaptorReady(adaptor);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<SfDataManager>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();
    }
}
