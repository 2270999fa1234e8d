// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.DropDowns (drop-down list and multi-select as <select>, auto-complete as a datalist).
using System.Collections;
using System.Linq.Expressions;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.DropDowns;

public enum FilterType
{
    /// <summary>
    /// Syncfusion's FilterType also has StartsWith and EndsWith, but only Contains exists here.
    /// AllowFiltering is never read either, so no filter box appears.
    /// </summary>
    Contains
}

public enum VisualMode
{
    /// <summary>
    /// Syncfusion's VisualMode also offers Default and Box. Mode is never read in this stub, so the
    /// chosen items look the same in every mode.
    /// </summary>
    CheckBox,
    Delimiter
}

public class ChangeEventArgs<TValue, TItem>
{
    public TValue Value { get; set; }
    public TItem ItemData { get; set; }
}

public class SelectEventArgs<TItem>
{
    public TItem ItemData { get; set; }
}

public class BeforeOpenEventArgs
{
}

public class PopupEventArgs
{
}

/// <summary>Takes the Text/Value mapping of the items from a field-settings child.</summary>
internal interface IFieldsHost
{
    void SetFields(string text, string value);
}

internal interface IItemTemplates<TItem>
{
    DropDownListTemplates<TItem> Templates { set; }
}

/// <summary>What the drop-down list and the multi-select share: items, their text/value fields and the bound value.</summary>
public abstract class SfDropDownBase<TValue, TItem> : SfBaseComponent, IFieldsHost, IItemTemplates<TItem>
{
    [Parameter] public IEnumerable<TItem> DataSource { get; set; }
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string PopupHeight { get; set; }
    [Parameter] public string PopupWidth { get; set; }
    /// <summary>
    /// ShowClearButton is accepted but nothing is drawn for it here, unlike Syncfusion, which shows
    /// a clear icon that resets the value.
    /// </summary>
    [Parameter] public bool ShowClearButton { get; set; }
    [Parameter] public bool AllowFiltering { get; set; }
    [Parameter] public FilterType FilterType { get; set; }

    private string textField;
    private string valueField;
    private protected DropDownListTemplates<TItem> Templates { get; private set; }

    DropDownListTemplates<TItem> IItemTemplates<TItem>.Templates { set { Templates = value; StateHasChanged(); } }

    void IFieldsHost.SetFields(string text, string value)
    {
        if ((textField, valueField) != (text, value))
        {
            (textField, valueField) = (text, value);
            StateHasChanged();
        }
    }

    protected List<TItem> Items => DataSource?.ToList() ?? new List<TItem>();
    protected object ItemValue(TItem item) => Values.Read(item, valueField);
    protected string ItemText(TItem item) => Values.Text(Values.Read(item, textField ?? valueField));

    protected void BuildSelect(RenderTreeBuilder builder, bool multiple, object selection, List<TItem> items, Func<ChangeEventArgs, Task> change)
    {
        builder.OpenElement(0, "select");
        builder.AddAttribute(1, "class", Values.Classes(multiple ? "e-multiselect" : "e-dropdownlist", CssClass));
        builder.AddAttribute(2, "multiple", multiple);
        builder.AddMultipleAttributes(3, HtmlAttributes);
        builder.AddAttribute(4, "value", selection);
        builder.AddAttribute(5, "onchange", EventCallback.Factory.Create(this, change));
        if (!multiple)
        {
            builder.OpenElement(6, "option");
            builder.AddAttribute(7, "value", "");
            builder.AddContent(8, Placeholder);
            builder.CloseElement();
        }
        for (var i = 0; i < items.Count; i++)
        {
            builder.OpenElement(9, "option");
            builder.AddAttribute(10, "value", i.ToString());
            builder.AddContent(11, ItemText(items[i]));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<SfDropDownBase<TValue, TItem>>>(12);
        builder.AddComponentParameter(13, "Value", this);
        builder.AddComponentParameter(14, "IsFixed", true);
        builder.AddComponentParameter(15, "ChildContent", ChildContent);
        builder.CloseComponent();
    }
}

/// <summary>A &lt;select&gt; of the items, bound to the value field of the chosen one.</summary>
public class SfDropDownList<TValue, TItem> : SfDropDownBase<TValue, TItem>
{
    [Parameter] public int? Index { get; set; }
    [Parameter] public string Height { get; set; }

    internal DropDownListEvents<TValue, TItem> Events { get; set; }

    /// <summary>The native select closes its own list; nothing is left to blur.</summary>
    public Task FocusOut() => Task.CompletedTask;

    private int SelectedIndex(List<TItem> items)
    {
        var index = items.FindIndex(item => Equals(Values.To(ItemValue(item), typeof(TValue)), Value));
        return index < 0 && Index is >= 0 && Index < items.Count && Equals(Value, default(TValue)) ? Index.Value : index;
    }

    private async Task Change(ChangeEventArgs args)
    {
        var items = Items;
        var item = int.TryParse(args.Value as string, out var i) && i < items.Count ? items[i] : default;
        Value = item == null ? default : Values.To<TValue>(ItemValue(item));
        if (Events != null && item != null)
        {
            await Events.OnValueSelect.InvokeAsync(new SelectEventArgs<TItem> { ItemData = item });
        }
        await ValueChanged.InvokeAsync(Value);
        if (Events != null)
        {
            await Events.ValueChange.InvokeAsync(new ChangeEventArgs<TValue, TItem> { Value = Value, ItemData = item });
        }
    }

    private Task Open() => Events?.OnOpen.InvokeAsync(new BeforeOpenEventArgs()) ?? Task.CompletedTask;
    private Task Close() => Events?.OnClose.InvokeAsync(new PopupEventArgs()) ?? Task.CompletedTask;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var items = Items;
        var index = SelectedIndex(items);
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "e-ddl");
        builder.AddAttribute(2, "onfocusin", EventCallback.Factory.Create(this, Open));
        builder.AddAttribute(3, "onfocusout", EventCallback.Factory.Create(this, Close));
        BuildSelect(builder, false, index < 0 ? "" : index.ToString(), items, Change);
        if (Templates?.ValueTemplate != null && index >= 0)
        {
            builder.AddContent(4, Templates.ValueTemplate(items[index]));
        }
        builder.CloseElement();
    }
}

/// <summary>A multiple &lt;select&gt;; its value is the collection (array or list) of the chosen items' value fields.</summary>
public class SfMultiSelect<TValue, TItem> : SfDropDownBase<TValue, TItem>
{
    [Parameter] public VisualMode Mode { get; set; }
    [Parameter] public bool ClosePopupOnSelect { get; set; }
    [Parameter] public bool EnableCloseOnSelect { get; set; }
    [Parameter] public bool EnableGroupCheckBox { get; set; }
    [Parameter] public bool IgnoreAccent { get; set; }
    [Parameter] public bool IgnoreCase { get; set; }
    [Parameter] public bool ShowDropDownIcon { get; set; }
    [Parameter] public bool ShowSelectAllCheckBox { get; set; }

    internal MultiSelectEvents<TValue, TItem> Events { get; set; }

    private static Type ElementType => typeof(TValue).IsArray ? typeof(TValue).GetElementType() : typeof(TValue).GetGenericArguments().FirstOrDefault() ?? typeof(object);

    private List<int> Chosen(List<TItem> items)
    {
        var values = (Value as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
        return Enumerable.Range(0, items.Count).Where(i => values.Contains(Values.To(ItemValue(items[i]), ElementType))).ToList();
    }

    private async Task Change(ChangeEventArgs args)
    {
        var items = Items;
        var before = Chosen(items);
        var chosen = (args.Value as string[] ?? Array.Empty<string>()).Select(int.Parse).Where(i => i < items.Count).ToList();
        var values = Array.CreateInstance(ElementType, chosen.Count);
        for (var i = 0; i < chosen.Count; i++)
        {
            values.SetValue(Values.To(ItemValue(items[chosen[i]]), ElementType), i);
        }
        Value = (TValue)(typeof(TValue).IsArray ? values : Activator.CreateInstance(typeof(TValue), values));
        if (Events != null)
        {
            // Only newly chosen items raise OnValueSelect. A deselected item raises nothing here,
            // whereas Syncfusion's MultiSelectEvents offers OnValueRemove for that.
            foreach (var i in chosen.Except(before))
            {
                await Events.OnValueSelect.InvokeAsync(new SelectEventArgs<TItem> { ItemData = items[i] });
            }
        }
        await ValueChanged.InvokeAsync(Value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var items = Items;
        var chosen = JsonSerializer.Serialize(Chosen(items).Select(i => i.ToString()));
        BuildSelect(builder, true, chosen, items, Change);
    }
}

/// <summary>A text input that suggests the items' value field.</summary>
public class SfAutoComplete<TValue, TItem> : SfDropDownBase<TValue, TItem>
{
    private readonly string listId = "e-autocomplete-" + Guid.NewGuid().ToString("N");

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The input has no value binding or change handler, so Value is never shown and
        // ValueChanged is never raised here. Syncfusion's auto-complete binds its typed or picked
        // text two-way.
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "class", Values.Classes("e-autocomplete", CssClass));
        builder.AddAttribute(2, "placeholder", Placeholder);
        builder.AddAttribute(3, "list", listId);
        builder.AddMultipleAttributes(4, HtmlAttributes);
        builder.CloseElement();
        builder.OpenElement(5, "datalist");
        builder.AddAttribute(6, "id", listId);
        foreach (var item in Items)
        {
            builder.OpenElement(7, "option");
            builder.AddAttribute(8, "value", ItemText(item));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<SfDropDownBase<TValue, TItem>>>(9);
        builder.AddComponentParameter(10, "Value", this);
        builder.AddComponentParameter(11, "IsFixed", true);
        builder.AddComponentParameter(12, "ChildContent", ChildContent);
        builder.CloseComponent();
    }
}

public class DropDownListFieldSettings : ComponentBase
{
    [CascadingParameter] internal IFieldsHost Host { get; set; }

    [Parameter] public string Text { get; set; }
    [Parameter] public string Value { get; set; }

    protected override void OnParametersSet() => Host?.SetFields(Text, Value);
}

public class MultiSelectFieldSettings : DropDownListFieldSettings
{
}

public class AutoCompleteFieldSettings : ComponentBase
{
    [CascadingParameter] internal IFieldsHost Host { get; set; }

    [Parameter] public string Value { get; set; }

    protected override void OnParametersSet() => Host?.SetFields(Value, Value);
}

public class DropDownListEvents<TValue, TItem> : ComponentBase
{
    [CascadingParameter] internal SfDropDownBase<TValue, TItem> Parent { get; set; }

    [Parameter] public EventCallback<ChangeEventArgs<TValue, TItem>> ValueChange { get; set; }
    [Parameter] public EventCallback<SelectEventArgs<TItem>> OnValueSelect { get; set; }
    [Parameter] public EventCallback<BeforeOpenEventArgs> OnOpen { get; set; }
    [Parameter] public EventCallback<PopupEventArgs> OnClose { get; set; }

    protected override void OnInitialized()
    {
        if (Parent is SfDropDownList<TValue, TItem> list)
        {
            list.Events = this;
        }
    }
}

public class MultiSelectEvents<TValue, TItem> : ComponentBase
{
    [CascadingParameter] internal SfDropDownBase<TValue, TItem> Parent { get; set; }

    [Parameter] public EventCallback<SelectEventArgs<TItem>> OnValueSelect { get; set; }

    protected override void OnInitialized()
    {
        if (Parent is SfMultiSelect<TValue, TItem> multiSelect)
        {
            multiSelect.Events = this;
        }
    }
}

/// <summary>ValueTemplate is drawn beside the list for the chosen item (an option can only hold text, so ItemTemplate is not drawn).</summary>
public class DropDownListTemplates<TItem> : ComponentBase
{
    [CascadingParameter] internal IItemTemplates<TItem> Parent { get; set; }

    [Parameter] public RenderFragment<TItem> ItemTemplate { get; set; }
    [Parameter] public RenderFragment<TItem> ValueTemplate { get; set; }

    protected override void OnInitialized()
    {
        if (Parent != null)
        {
            Parent.Templates = this;
        }
    }
}
