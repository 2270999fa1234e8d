// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Buttons (button, check box, switch, radio button, chips).
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Buttons;

/// <summary>
/// Syncfusion's IconPosition also has Top and Bottom; this stub has only Left and Right, so
/// SfButton puts an icon only before or after its text.
/// </summary>
public enum IconPosition
{
    Left,
    Right
}

/// <summary>
/// Only After exists here; Syncfusion's LabelPosition also has Before.
/// </summary>
public enum LabelPosition
{
    After
}

/// <summary>
/// Single is missing here, unlike Syncfusion's None, Single and Multiple; in SfChip only Multiple
/// toggles a chip's selection on click.
/// </summary>
public enum SelectionType
{
    None,
    Multiple
}

/// <summary>Raised by a switch when it is turned on or off.</summary>
public class ChangeEventArgs<T>
{
    public T Checked { get; set; }
}

/// <summary>Raised by a radio button when it is chosen.</summary>
public class ChangeArgs<T>
{
    public T Value { get; set; }
}

public class ChipEventArgs
{
    public string Text { get; set; }
    public string Value { get; set; }
    public bool Selected { get; set; }
}

/// <summary>
/// This stub takes no IsPrimary parameter, which Syncfusion's SfButton has for its primary style.
/// </summary>
public class SfButton : SfBaseComponent
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Content { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public string IconCss { get; set; }
    [Parameter] public IconPosition IconPosition { get; set; }
    [Parameter] public string ID { get; set; }
    [Parameter] public bool Disabled { get; set; }
    [Parameter] public bool IsToggle { get; set; }
    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

    private bool active;

    private async Task Click(MouseEventArgs args)
    {
        if (IsToggle)
        {
            active = !active;
        }
        await OnClick.InvokeAsync(args);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", Values.Classes("e-btn", CssClass, active ? "e-active" : null));
        builder.AddAttribute(3, "id", ID);
        builder.AddAttribute(4, "disabled", Disabled);
        builder.AddMultipleAttributes(5, HtmlAttributes);
        builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Click));
        if (IconCss != null && IconPosition == IconPosition.Left)
        {
            Icon(builder, 7);
        }
        if (ChildContent != null)
        {
            builder.AddContent(8, ChildContent);
        }
        else
        {
            builder.AddContent(9, Content);
        }
        if (IconCss != null && IconPosition == IconPosition.Right)
        {
            Icon(builder, 10);
        }
        builder.CloseElement();
    }

    private void Icon(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenElement(sequence, "span");
        builder.AddAttribute(sequence + 1, "class", Values.Classes("e-btn-icon", IconCss));
        builder.CloseElement();
    }
}

/// <summary>
/// Unlike Syncfusion's check box, this one has no ValueChange event and no Disabled or
/// LabelPosition parameter, so a change is reported only through CheckedChanged and a page's
/// onchange attribute.
/// </summary>
public class SfCheckBox<TChecked> : SfBaseComponent
{
    [Parameter] public TChecked Checked { get; set; }
    [Parameter] public EventCallback<TChecked> CheckedChanged { get; set; }
    [Parameter] public Expression<Func<TChecked>> CheckedExpression { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public string Label { get; set; }

    private async Task Change(ChangeEventArgs args)
    {
        Checked = Values.To<TChecked>(args.Value);
        await CheckedChanged.InvokeAsync(Checked);
        // An @onchange the page put on the component runs after the bound value has changed.
        if (HtmlAttributes?.GetValueOrDefault("onchange") is EventCallback<ChangeEventArgs> onchange)
        {
            await onchange.InvokeAsync(args);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", Values.Classes("e-checkbox-wrapper", CssClass));
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "type", "checkbox");
        builder.AddAttribute(4, "checked", Checked is true);
        builder.AddMultipleAttributes(5, HtmlAttributes?.Where(a => a.Key != "onchange"));
        builder.AddAttribute(6, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        builder.CloseElement();
        builder.OpenElement(7, "span");
        builder.AddAttribute(8, "class", "e-label");
        builder.AddContent(9, Label);
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class SfSwitch<TChecked> : SfBaseComponent
{
    [Parameter] public TChecked Checked { get; set; }
    [Parameter] public EventCallback<TChecked> CheckedChanged { get; set; }
    [Parameter] public Expression<Func<TChecked>> CheckedExpression { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public EventCallback<ChangeEventArgs<TChecked>> ValueChange { get; set; }

    private async Task Change(ChangeEventArgs args)
    {
        Checked = Values.To<TChecked>(args.Value);
        await CheckedChanged.InvokeAsync(Checked);
        await ValueChange.InvokeAsync(new ChangeEventArgs<TChecked> { Checked = Checked });
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "type", "checkbox");
        builder.AddAttribute(2, "role", "switch");
        builder.AddAttribute(3, "class", Values.Classes("e-switch", CssClass));
        builder.AddAttribute(4, "checked", Checked is true);
        builder.AddMultipleAttributes(5, HtmlAttributes);
        builder.AddAttribute(6, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        builder.CloseElement();
    }
}

/// <summary>
/// Unlike Syncfusion's SfRadioButton, which is checked when its bound Checked equals Value, this
/// one takes no Checked parameter: the browser keeps the checked state, and a choice is reported
/// only through ValueChange.
/// </summary>
public class SfRadioButton<TChecked> : SfBaseComponent
{
    [Parameter] public string Name { get; set; }
    [Parameter] public string Value { get; set; }
    [Parameter] public string Label { get; set; }
    [Parameter] public LabelPosition LabelPosition { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public EventCallback<ChangeArgs<TChecked>> ValueChange { get; set; }

    private Task Change() => ValueChange.InvokeAsync(new ChangeArgs<TChecked> { Value = Values.To<TChecked>(Value) });

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", "e-radio-wrapper");
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "type", "radio");
        builder.AddAttribute(4, "class", CssClass);
        builder.AddAttribute(5, "name", Name);
        builder.AddAttribute(6, "value", Value);
        builder.AddMultipleAttributes(7, HtmlAttributes);
        builder.AddAttribute(8, "onchange", EventCallback.Factory.Create(this, Change));
        builder.CloseElement();
        builder.AddContent(9, Label);
        builder.CloseElement();
    }
}

/// <summary>A row of chips that can be selected (Selection) and deleted (EnableDelete).</summary>
public class SfChip : SfBaseComponent
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public bool EnableDelete { get; set; }
    [Parameter] public SelectionType Selection { get; set; }
    [Parameter] public string[] SelectedChips { get; set; }

    public List<ChipItem> Chips { get; set; } = new();
    internal ChipEvents Events { get; set; }

    private HashSet<string> selected = new();
    private string[] selectedChips;

    public void AddChip(ChipItem chip)
    {
        Chips.Add(chip);
        StateHasChanged();
    }

    public void SelectChips(string[] values)
    {
        selected = new HashSet<string>(values ?? Array.Empty<string>());
        StateHasChanged();
    }

    internal void Declare(ChipItem chip) => AddChip(chip);

    protected override void OnParametersSet()
    {
        if (SelectedChips != selectedChips)
        {
            selectedChips = SelectedChips;
            selected = new HashSet<string>(SelectedChips ?? Array.Empty<string>());
        }
    }

    private async Task Click(ChipItem chip)
    {
        if (Selection == SelectionType.Multiple && !selected.Remove(chip.Value))
        {
            selected.Add(chip.Value);
        }
        if (Events != null)
        {
            await Events.OnClick.InvokeAsync(Args(chip));
        }
    }

    /// <summary>
    /// The chip is removed before OnDelete is raised, and ChipEventArgs has no Cancel, so a handler
    /// cannot keep it; in Syncfusion, setting Cancel in OnDelete keeps the chip.
    /// </summary>
    private async Task Delete(ChipItem chip)
    {
        Chips.Remove(chip);
        if (Events != null)
        {
            await Events.OnDelete.InvokeAsync(Args(chip));
        }
    }

    private ChipEventArgs Args(ChipItem chip) => new() { Text = chip.Text, Value = chip.Value, Selected = selected.Contains(chip.Value) };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Values.Classes("e-chip-list", CssClass));
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.OpenComponent<CascadingValue<SfChip>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        foreach (var chip in Chips.ToList())
        {
            builder.OpenElement(7, "span");
            builder.AddAttribute(8, "class", Values.Classes("e-chip", selected.Contains(chip.Value) ? "e-active" : null));
            builder.AddAttribute(9, "onclick", EventCallback.Factory.Create(this, () => Click(chip)));
            builder.AddContent(10, chip.Text);
            if (EnableDelete)
            {
                builder.OpenElement(11, "button");
                builder.AddAttribute(12, "type", "button");
                builder.AddAttribute(13, "aria-label", "delete");
                builder.AddAttribute(14, "onclick", EventCallback.Factory.Create(this, () => Delete(chip)));
                builder.AddEventStopPropagationAttribute(15, "onclick", true);
                builder.AddContent(16, "×");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

public class ChipItems : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

/// <summary>A chip declared in markup, or made with <c>new</c> and given to <see cref="SfChip.AddChip"/>.</summary>
public class ChipItem : ComponentBase
{
    [CascadingParameter] internal SfChip Chip { get; set; }

    [Parameter] public string Text { get; set; }
    [Parameter] public string Value { get; set; }

    protected override void OnInitialized() => Chip?.Declare(this);
}

public class ChipEvents : ComponentBase
{
    [CascadingParameter] internal SfChip Chip { get; set; }

    [Parameter] public EventCallback<ChipEventArgs> OnClick { get; set; }
    [Parameter] public EventCallback<ChipEventArgs> OnDelete { get; set; }

    protected override void OnInitialized()
    {
        if (Chip != null)
        {
            Chip.Events = this;
        }
    }
}
