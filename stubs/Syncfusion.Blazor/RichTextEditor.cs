// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.RichTextEditor (a textarea bound to the value, under the custom toolbar items).
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.RichTextEditor;

public enum ToolbarCommand
{
    Bold,
    Italic,
    Underline,
    FontColor,
    BackgroundColor
}

public enum CommandName
{
    InsertHTML
}

public class ToolbarItemModel
{
    public ToolbarCommand Command { get; set; }
    public string Name { get; set; }
    public string TooltipText { get; set; }
}

/// <summary>A textarea bound to Value; the custom toolbar items' templates are drawn above it (the formatting commands need an HTML editor and are left out).</summary>
public class SfRichTextEditor : SfBaseComponent
{
    [Parameter] public string Value { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }
    [Parameter] public Expression<Func<string>> ValueExpression { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal RichTextEditorEvents Events { get; set; }

    public Task RefreshUI() => InvokeAsync(StateHasChanged);

    /// <summary>The caret is not tracked: inserted text goes at the end.</summary>
    public Task SaveSelection() => Task.CompletedTask;

    /// <summary>
    /// Does nothing here, unlike Syncfusion, which puts back the caret range that SaveSelection
    /// stored.
    /// </summary>
    public Task RestoreSelection() => Task.CompletedTask;

    /// <summary>
    /// The command is ignored and the value is appended to the text as plain characters, where
    /// Syncfusion's InsertHTML inserts markup at the saved caret.
    /// </summary>
    public async Task ExecuteCommand(CommandName command, string value)
    {
        await Input((Value ?? "") + value);
        StateHasChanged();
    }

    private async Task Input(string value)
    {
        Value = value;
        await ValueChanged.InvokeAsync(value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Values.Classes("e-richtexteditor", CssClass));
        builder.AddMultipleAttributes(2, HtmlAttributes);
        builder.OpenComponent<CascadingValue<SfRichTextEditor>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(7, "textarea");
        builder.AddAttribute(8, "placeholder", Placeholder);
        builder.AddAttribute(9, "value", Value);
        builder.AddAttribute(10, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, args => Input(args.Value as string)));
        builder.AddAttribute(11, "onfocus", EventCallback.Factory.Create(this, () => Events?.Focus.InvokeAsync() ?? Task.CompletedTask));
        builder.CloseElement();
        builder.CloseElement();
    }
}

public class RichTextEditorEvents : ComponentBase
{
    [CascadingParameter] internal SfRichTextEditor Editor { get; set; }

    [Parameter] public EventCallback Focus { get; set; }

    protected override void OnInitialized()
    {
        if (Editor != null)
        {
            Editor.Events = this;
        }
    }
}

public class RichTextEditorToolbarSettings : ComponentBase
{
    [Parameter] public List<ToolbarItemModel> Items { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "e-toolbar");
        builder.AddAttribute(2, "role", "toolbar");
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}

public class RichTextEditorCustomToolbarItems : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
}

public class RichTextEditorCustomToolbarItem : ComponentBase
{
    [Parameter] public string Name { get; set; }
    [Parameter] public RenderFragment Template { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, Template);
}
