// Stand-in for Syncfusion.Blazor: the shared base class, the custom data adaptor and the helpers all components use.
using System.Collections;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Syncfusion.Blazor.Data;

namespace Syncfusion.Blazor;

/// <summary>Base of the components that render an element: attributes the component does not know go onto it.</summary>
public abstract class SfBaseComponent : ComponentBase
{
    [Parameter(CaptureUnmatchedValues = true)]
    public Dictionary<string, object> HtmlAttributes { get; set; }
}

public enum Adaptors
{
    CustomAdaptor
}

/// <summary>What a data-bound component asks its adaptor for.</summary>
public class DataManagerRequest
{
    public int Skip { get; set; }
    public int Take { get; set; }
    public bool RequiresCounts { get; set; }
}

/// <summary>Base of a custom adaptor: placed inside an SfDataManager, it hands itself to the data-bound component, which calls ReadAsync.</summary>
public abstract class DataAdaptor : ComponentBase
{
    private SfDataManager parent;

    [CascadingParameter]
    internal SfDataManager Parent
    {
        get => parent;
        set
        {
            parent = value;
            value?.UseAdaptor(this);
        }
    }

    /// <summary>Returns a <see cref="DataResult"/> when <c>RequiresCounts</c> is set, otherwise the records.</summary>
    public virtual Task<object> ReadAsync(DataManagerRequest dataManagerRequest, string key = null) => Task.FromResult<object>(null);
}

/// <summary>A component that reads its records through an adaptor.</summary>
internal interface IDataBound
{
    void AdaptorReady(DataAdaptor adaptor);
}

internal static class Values
{
    /// <summary>The value at a property path such as "A.B" (the item itself when the path is empty).</summary>
    public static object Read(object item, string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return item;
        }
        foreach (var name in path.Split('.'))
        {
            if (item == null)
            {
                return null;
            }
            item = item is IDictionary<string, object> dictionary
                ? dictionary.TryGetValue(name, out var value) ? value : null
                : item.GetType().GetProperty(name)?.GetValue(item);
        }
        return item;
    }

    public static string Text(object value) => value is IFormattable formattable
        ? formattable.ToString(null, CultureInfo.CurrentCulture)
        : value?.ToString();

    /// <summary>Converts a field value or a form string to T (nullable types, enums and numbers included).</summary>
    public static T To<T>(object value) => (T)To(value, typeof(T));

    public static object To(object value, Type type)
    {
        if (value != null && type.IsInstanceOfType(value))
        {
            return value;
        }
        var target = Nullable.GetUnderlyingType(type) ?? type;
        if (value == null || value is string { Length: 0 })
        {
            return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
        }
        try
        {
            return target.IsEnum
                ? Enum.Parse(target, value.ToString())
                : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException)
        {
            return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
        }
    }

    public static List<object> List(IEnumerable items) => items?.Cast<object>().ToList() ?? new List<object>();

    public static string Classes(params string[] names) => string.Join(" ", names.Where(n => !string.IsNullOrWhiteSpace(n)));
}
