// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Calendars (date, month, date-time and date-range pickers as native inputs).
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Calendars;

public enum CalendarView
{
    Month,
    Year,
    Decade
}

internal static class DateInput
{
    /// <summary>The input type and the value format it uses: a date, a month (when only months or years are picked) or a date and time.</summary>
    public static (string Type, string Format) For(CalendarView depth, bool time) =>
        time ? ("datetime-local", "yyyy-MM-ddTHH:mm") : depth == CalendarView.Month ? ("date", "yyyy-MM-dd") : ("month", "yyyy-MM");

    public static string Text(object value, string format) => value is DateTime date ? date.ToString(format, System.Globalization.CultureInfo.InvariantCulture) : null;

    public static T Parse<T>(object value) =>
        DateTime.TryParseExact(value as string, new[] { "yyyy-MM-dd", "yyyy-MM", "yyyy-MM-ddTHH:mm", "yyyy-MM-ddTHH:mm:ss" },
            System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date)
            ? (T)(object)date
            : default;

    public static void Build(RenderTreeBuilder builder, object component, (string Type, string Format) input, object value, DateTime? min, DateTime? max,
        string placeholder, string cssClass, Dictionary<string, object> attributes, Func<ChangeEventArgs, Task> change, Func<Task> focus)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "type", input.Type);
        builder.AddAttribute(2, "class", Values.Classes("e-datepicker", cssClass));
        builder.AddAttribute(3, "placeholder", placeholder);
        builder.AddAttribute(4, "min", Text(min, input.Format));
        builder.AddAttribute(5, "max", Text(max, input.Format));
        builder.AddMultipleAttributes(6, attributes);
        builder.AddAttribute(7, "value", Text(value, input.Format));
        builder.AddAttribute(8, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(component, change));
        if (focus != null)
        {
            builder.AddAttribute(9, "onfocus", EventCallback.Factory.Create(component, focus));
        }
        builder.CloseElement();
    }
}

/// <summary>A date input (a month input when Depth is Year or Decade).</summary>
public class SfDatePicker<TValue> : SfBaseComponent
{
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    [Parameter] public DateTime Min { get; set; } = new(1900, 1, 1);
    [Parameter] public DateTime Max { get; set; } = new(2099, 12, 31);
    [Parameter] public CalendarView Start { get; set; }
    /// <summary>
    /// Syncfusion lets Decade pick a year only; in this stub, Year and Decade both give a month
    /// input.
    /// </summary>
    [Parameter] public CalendarView Depth { get; set; }
    /// <summary>
    /// Format, Start, FullScreen and ShowClearButton are never read here: the native input shows
    /// the browser's own format and calendar and has no clear button, unlike Syncfusion, which
    /// formats the text with Format and can show a clear button.
    /// </summary>
    [Parameter] public string Format { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public bool FullScreen { get; set; }
    [Parameter] public bool ShowClearButton { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal DatePickerEvents<TValue> Events { get; set; }

    private async Task Change(ChangeEventArgs args)
    {
        Value = DateInput.Parse<TValue>(args.Value);
        await ValueChanged.InvokeAsync(Value);
    }

    private Task Open() => Events?.OnOpen.InvokeAsync() ?? Task.CompletedTask;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        DateInput.Build(builder, this, DateInput.For(Depth, false), Value, Min, Max, Placeholder, CssClass, HtmlAttributes, Change, Open);
        builder.OpenComponent<CascadingValue<SfDatePicker<TValue>>>(10);
        builder.AddComponentParameter(11, "Value", this);
        builder.AddComponentParameter(12, "IsFixed", true);
        builder.AddComponentParameter(13, "ChildContent", ChildContent);
        builder.CloseComponent();
    }
}

public class DatePickerEvents<TValue> : ComponentBase
{
    [CascadingParameter] internal SfDatePicker<TValue> Parent { get; set; }

    /// <summary>Raised when the picker is entered (the native input opens its own calendar).</summary>
    [Parameter] public EventCallback OnOpen { get; set; }

    protected override void OnInitialized()
    {
        if (Parent != null)
        {
            Parent.Events = this;
        }
    }
}

/// <summary>A date-and-time input.</summary>
public class SfDateTimePicker<TValue> : SfBaseComponent
{
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    private async Task Change(ChangeEventArgs args)
    {
        Value = DateInput.Parse<TValue>(args.Value);
        await ValueChanged.InvokeAsync(Value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        DateInput.Build(builder, this, DateInput.For(CalendarView.Month, true), Value, null, null, Placeholder, null, HtmlAttributes, Change, null);
        builder.AddContent(10, ChildContent);
    }
}

/// <summary>
/// Takes no event parameters, unlike Syncfusion's DateTimePickerEvents, which offers ValueChange,
/// OnOpen and other events.
/// </summary>
public class DateTimePickerEvents<TValue> : ComponentBase
{
}

/// <summary>Two date inputs, for the start and the end of the range.</summary>
public class SfDateRangePicker<TValue> : SfBaseComponent
{
    [Parameter] public TValue StartDate { get; set; }
    [Parameter] public EventCallback<TValue> StartDateChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> StartDateExpression { get; set; }
    [Parameter] public TValue EndDate { get; set; }
    [Parameter] public EventCallback<TValue> EndDateChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> EndDateExpression { get; set; }
    [Parameter] public DateTime Min { get; set; } = new(1900, 1, 1);
    [Parameter] public string Placeholder { get; set; }

    private async Task ChangeStart(ChangeEventArgs args)
    {
        StartDate = DateInput.Parse<TValue>(args.Value);
        await StartDateChanged.InvokeAsync(StartDate);
    }

    private async Task ChangeEnd(ChangeEventArgs args)
    {
        EndDate = DateInput.Parse<TValue>(args.Value);
        await EndDateChanged.InvokeAsync(EndDate);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var input = DateInput.For(CalendarView.Month, false);
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "e-daterangepicker");
        builder.AddAttribute(2, "title", Placeholder);
        builder.OpenRegion(3);
        DateInput.Build(builder, this, input, StartDate, Min, null, Placeholder, null, HtmlAttributes, ChangeStart, null);
        builder.CloseRegion();
        builder.AddContent(4, " – ");
        builder.OpenRegion(5);
        DateInput.Build(builder, this, input, EndDate, StartDate as DateTime? ?? Min, null, Placeholder, null, HtmlAttributes, ChangeEnd, null);
        builder.CloseRegion();
        builder.CloseElement();
    }
}

/// <summary>A date input bound to the chosen day.</summary>
public class SfCalendar<TValue> : SfBaseComponent
{
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    [Parameter] public string CssClass { get; set; }

    private async Task Change(ChangeEventArgs args)
    {
        Value = DateInput.Parse<TValue>(args.Value);
        await ValueChanged.InvokeAsync(Value);
    }

    /// <summary>
    /// Syncfusion's SfCalendar draws an always-open month grid; this stub renders a single date
    /// input instead.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) =>
        DateInput.Build(builder, this, DateInput.For(CalendarView.Month, false), Value, null, null, null, CssClass, HtmlAttributes, Change, null);
}
