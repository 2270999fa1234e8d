// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.Inputs (text, numeric and colour inputs, file uploader).
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Inputs;

/// <summary>
/// Each input is drawn as one plain HTML element (an input, a textarea, or an InputFile with a list
/// of chosen files) and wired to Blazor DOM events, where Syncfusion draws its own richer widgets.
/// Several parameters are accepted but never read.
/// </summary>
public enum FloatLabelType
{
    Auto
}

public enum InputType
{
    Text,
    Email,
    Number
}

public class ChangedEventArgs
{
    public string Value { get; set; }
}

public class FocusInEventArgs
{
    public string Value { get; set; }
}

public class FocusOutEventArgs
{
    public string Value { get; set; }
}

public class ChangeEventArgs<T>
{
    public T Value { get; set; }
}

public class NumericBlurEventArgs<T>
{
    public T Value { get; set; }
}

public class ColorPickerValue
{
    public string Hex { get; set; }
}

public class ColorPickerEventArgs
{
    public ColorPickerValue CurrentValue { get; set; }
}

public class FileInfo
{
    public string Name { get; set; }
    public long Size { get; set; }
    public string Type { get; set; }
}

/// <summary>A chosen file: its details and its content.</summary>
public class UploadFiles
{
    public FileInfo FileInfo { get; set; }
    public MemoryStream Stream { get; set; }
}

public class UploadChangeEventArgs
{
    public List<UploadFiles> Files { get; set; }
}

public class RemovingEventArgs
{
    public List<FileInfo> FilesData { get; set; }
}

public class SfTextBox : SfBaseComponent
{
    [Parameter] public string Value { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }
    [Parameter] public Expression<Func<string>> ValueExpression { get; set; }
    [Parameter] public EventCallback<ChangedEventArgs> ValueChange { get; set; }
    [Parameter] public EventCallback<FocusInEventArgs> Focus { get; set; }
    [Parameter] public EventCallback<FocusOutEventArgs> Blur { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string CssClass { get; set; }
    /// <summary>
    /// Width and FloatLabelType are never read in this stub, so no width is applied and no floating
    /// label is drawn. Syncfusion sets the box to that width and can float the placeholder as a
    /// label.
    /// </summary>
    [Parameter] public string Width { get; set; }
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public bool Multiline { get; set; }
    [Parameter] public FloatLabelType FloatLabelType { get; set; }
    [Parameter] public InputType Type { get; set; }

    // The bound value follows every keystroke, so a key handler on the box already sees it.
    private Task Input(ChangeEventArgs args)
    {
        Value = args.Value as string;
        return ValueChanged.InvokeAsync(Value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, Multiline ? "textarea" : "input");
        builder.AddAttribute(1, "class", Values.Classes("e-textbox", CssClass));
        if (!Multiline)
        {
            builder.AddAttribute(2, "type", Type.ToString().ToLowerInvariant());
        }
        builder.AddAttribute(3, "placeholder", Placeholder);
        builder.AddAttribute(4, "disabled", !Enabled);
        builder.AddMultipleAttributes(5, HtmlAttributes);
        builder.AddAttribute(6, "value", Value);
        builder.AddAttribute(7, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, Input));
        builder.AddAttribute(8, "onchange", EventCallback.Factory.Create(this, () => ValueChange.InvokeAsync(new ChangedEventArgs { Value = Value })));
        builder.AddAttribute(9, "onfocus", EventCallback.Factory.Create(this, () => Focus.InvokeAsync(new FocusInEventArgs { Value = Value })));
        builder.AddAttribute(10, "onblur", EventCallback.Factory.Create(this, () => Blur.InvokeAsync(new FocusOutEventArgs { Value = Value })));
        builder.CloseElement();
    }
}

/// <summary>A number input; the value changes when the input is changed (on leaving it or pressing Enter).</summary>
public class SfNumericTextBox<TValue> : SfBaseComponent
{
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    /// <summary>
    /// Min only becomes the input's min attribute, so a lower value that is typed in is still
    /// stored. Syncfusion brings the value back up to Min.
    /// </summary>
    [Parameter] public TValue Min { get; set; }
    [Parameter] public int? Decimals { get; set; }
    /// <summary>
    /// Format, ShowClearButton and ValidateDecimalOnType are ignored here, so the value shows as a
    /// plain invariant number with no clear button. Syncfusion shows the value in the given number
    /// format.
    /// </summary>
    [Parameter] public string Format { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public bool ShowClearButton { get; set; }
    [Parameter] public bool ValidateDecimalOnType { get; set; }
    [Parameter] public InputType Type { get; set; }
    [Parameter] public EventCallback OnBlur { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal NumericTextBoxEvents<TValue> Events { get; set; }

    private static string Invariant(object value) => value is IFormattable number ? number.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();

    private async Task Change(ChangeEventArgs args)
    {
        Value = Values.To<TValue>(args.Value);
        await ValueChanged.InvokeAsync(Value);
        if (Events != null)
        {
            await Events.ValueChange.InvokeAsync(new ChangeEventArgs<TValue> { Value = Value });
        }
    }

    private async Task Blur()
    {
        if (Events != null)
        {
            await Events.Blur.InvokeAsync(new NumericBlurEventArgs<TValue> { Value = Value });
        }
        await OnBlur.InvokeAsync();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "type", "number");
        builder.AddAttribute(2, "class", Values.Classes("e-numerictextbox", CssClass));
        builder.AddAttribute(3, "placeholder", Placeholder);
        builder.AddAttribute(4, "min", Invariant(Min));
        builder.AddAttribute(5, "step", Decimals is > 0 ? Invariant(Math.Pow(10, -Decimals.Value)) : "any");
        builder.AddMultipleAttributes(6, HtmlAttributes);
        builder.AddAttribute(7, "value", Invariant(Value));
        builder.AddAttribute(8, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        builder.AddAttribute(9, "onblur", EventCallback.Factory.Create(this, Blur));
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<SfNumericTextBox<TValue>>>(10);
        builder.AddComponentParameter(11, "Value", this);
        builder.AddComponentParameter(12, "IsFixed", true);
        builder.AddComponentParameter(13, "ChildContent", ChildContent);
        builder.CloseComponent();
    }
}

public class NumericTextBoxEvents<TValue> : ComponentBase
{
    [CascadingParameter] internal SfNumericTextBox<TValue> Parent { get; set; }

    [Parameter] public EventCallback<ChangeEventArgs<TValue>> ValueChange { get; set; }
    [Parameter] public EventCallback<NumericBlurEventArgs<TValue>> Blur { get; set; }

    protected override void OnInitialized()
    {
        if (Parent != null)
        {
            Parent.Events = this;
        }
    }
}

/// <summary>A colour input; the value is the colour as "#rrggbb".</summary>
public class SfColorPicker : SfBaseComponent
{
    [Parameter] public string ID { get; set; }
    [Parameter] public string Value { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }
    [Parameter] public Expression<Func<string>> ValueExpression { get; set; }
    [Parameter] public EventCallback<ColorPickerEventArgs> ValueChange { get; set; }

    private async Task Change(ChangeEventArgs args)
    {
        Value = args.Value as string;
        await ValueChanged.InvokeAsync(Value);
        await ValueChange.InvokeAsync(new ColorPickerEventArgs { CurrentValue = new ColorPickerValue { Hex = Value } });
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "type", "color");
        builder.AddAttribute(2, "class", "e-colorpicker");
        builder.AddAttribute(3, "id", ID);
        builder.AddMultipleAttributes(4, HtmlAttributes);
        // Only the first seven characters reach the browser's colour input, and a pick sends back
        // #rrggbb, so any alpha digits in Value are dropped. Syncfusion's picker keeps the colour
        // with its alpha as #rrggbbaa.
        builder.AddAttribute(5, "value", Value?.Length > 7 ? Value[..7] : Value);
        builder.AddAttribute(6, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Change));
        builder.CloseElement();
    }
}

/// <summary>A file input: the chosen files are read into memory and handed to UploaderEvents.ValueChange; each can be removed again.</summary>
public class SfUploader : SfBaseComponent
{
    private const long MaxFileSize = 30_000_000;

    [Parameter] public bool AutoUpload { get; set; }
    [Parameter] public bool Multiple { get; set; } = true;
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal UploaderEvents Events { get; set; }

    private readonly List<UploadFiles> files = new();

    private async Task Choose(InputFileChangeEventArgs args)
    {
        var chosen = new List<UploadFiles>();
        foreach (var file in Multiple ? args.GetMultipleFiles(int.MaxValue) : new[] { args.File })
        {
            var stream = new MemoryStream();
            await file.OpenReadStream(MaxFileSize).CopyToAsync(stream);
            stream.Position = 0;
            chosen.Add(new UploadFiles
            {
                FileInfo = new FileInfo { Name = file.Name, Size = file.Size, Type = file.ContentType },
                Stream = stream
            });
        }
        files.AddRange(chosen);
        if (Events != null)
        {
            await Events.ValueChange.InvokeAsync(new UploadChangeEventArgs { Files = chosen });
        }
    }

    private async Task Remove(UploadFiles file)
    {
        files.Remove(file);
        if (Events != null)
        {
            await Events.OnRemove.InvokeAsync(new RemovingEventArgs { FilesData = new List<FileInfo> { file.FileInfo } });
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-upload");
        builder.OpenComponent<CascadingValue<SfUploader>>(2);
        builder.AddComponentParameter(3, "Value", this);
        builder.AddComponentParameter(4, "IsFixed", true);
        builder.AddComponentParameter(5, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenComponent<InputFile>(6);
        builder.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, Choose));
        builder.AddComponentParameter(8, "multiple", Multiple);
        builder.AddMultipleAttributes(9, HtmlAttributes);
        builder.CloseComponent();
        builder.OpenElement(10, "ul");
        foreach (var file in files)
        {
            builder.OpenElement(11, "li");
            builder.AddContent(12, $"{file.FileInfo.Name} ({file.FileInfo.Size} bytes) ");
            builder.OpenElement(13, "button");
            builder.AddAttribute(14, "type", "button");
            builder.AddAttribute(15, "aria-label", "remove");
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create(this, () => Remove(file)));
            builder.AddContent(17, "×");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class UploaderEvents : ComponentBase
{
    [CascadingParameter] internal SfUploader Parent { get; set; }

    [Parameter] public EventCallback<UploadChangeEventArgs> ValueChange { get; set; }
    [Parameter] public EventCallback<RemovingEventArgs> OnRemove { get; set; }

    protected override void OnInitialized()
    {
        if (Parent != null)
        {
            Parent.Events = this;
        }
    }
}
