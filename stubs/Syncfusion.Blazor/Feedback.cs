// Stand-in for Syncfusion.Blazor: Syncfusion.Blazor.ProgressBar, .Spinner and .SplitButtons (a <progress> bar, a busy indicator, a button that shows progress while its work runs).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.ProgressBar
{
    public enum CornerType
    {
        Round4px
    }

    public class SfProgressBar : SfBaseComponent
    {
        [Parameter] public double Value { get; set; }
        [Parameter] public double Minimum { get; set; }
        [Parameter] public double Maximum { get; set; } = 100;
        [Parameter] public string Height { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public string TrackColor { get; set; }
        [Parameter] public string ProgressColor { get; set; }
        [Parameter] public double TrackThickness { get; set; }
        [Parameter] public double ProgressThickness { get; set; }
        [Parameter] public CornerType CornerRadius { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Height, Width, the colors, the thicknesses and CornerRadius are ignored, so the
            // browser's own progress bar is drawn instead of Syncfusion's styled track.
            builder.OpenElement(0, "progress");
            builder.AddAttribute(1, "class", "e-progressbar");
            builder.AddAttribute(2, "value", (Value - Minimum).ToString(System.Globalization.CultureInfo.InvariantCulture));
            builder.AddAttribute(3, "max", (Maximum - Minimum).ToString(System.Globalization.CultureInfo.InvariantCulture));
            builder.AddMultipleAttributes(4, HtmlAttributes);
            builder.CloseElement();
        }
    }
}

namespace Syncfusion.Blazor.Spinner
{
    /// <summary>An indeterminate &lt;progress&gt; while Visible.</summary>
    public class SfSpinner : SfBaseComponent
    {
        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
        [Parameter] public string CssClass { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!Visible)
            {
                return;
            }
            builder.OpenElement(0, "progress");
            builder.AddAttribute(1, "class", Values.Classes("e-spinner", CssClass));
            builder.AddAttribute(2, "aria-busy", "true");
            builder.AddMultipleAttributes(3, HtmlAttributes);
            builder.CloseElement();
        }
    }
}

namespace Syncfusion.Blazor.SplitButtons
{
    public class ProgressEventArgs
    {
    }

    /// <summary>A button: a click raises OnBegin, runs OnClick (the button is disabled meanwhile), then raises OnEnd.</summary>
    public class SfProgressButton : SfBaseComponent
    {
        [Parameter] public string ID { get; set; }
        [Parameter] public string Content { get; set; }
        [Parameter] public string CssClass { get; set; }
        [Parameter] public bool EnableProgress { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        internal ProgressButtonEvents Events { get; set; }
        private bool busy;

        private async Task Click(MouseEventArgs args)
        {
            // EnableProgress is not read, so no progress fill is shown on the button, while
            // Syncfusion's button fills as its progress runs.
            busy = true;
            try
            {
                await (Events?.OnBegin.InvokeAsync(new ProgressEventArgs()) ?? Task.CompletedTask);
                await OnClick.InvokeAsync(args);
                await (Events?.OnEnd.InvokeAsync(new ProgressEventArgs()) ?? Task.CompletedTask);
            }
            finally
            {
                busy = false;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "class", Values.Classes("e-progress-btn", CssClass));
            builder.AddAttribute(3, "id", ID);
            builder.AddAttribute(4, "disabled", busy);
            builder.AddAttribute(5, "aria-busy", busy ? "true" : null);
            builder.AddMultipleAttributes(6, HtmlAttributes);
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Click));
            builder.AddContent(8, Content);
            builder.CloseElement();
            builder.OpenComponent<CascadingValue<SfProgressButton>>(9);
            builder.AddComponentParameter(10, "Value", this);
            builder.AddComponentParameter(11, "IsFixed", true);
            builder.AddComponentParameter(12, "ChildContent", ChildContent);
            builder.CloseComponent();
        }
    }

    public class ProgressButtonEvents : ComponentBase
    {
        [CascadingParameter] internal SfProgressButton Button { get; set; }

        [Parameter] public EventCallback<ProgressEventArgs> OnBegin { get; set; }
        [Parameter] public EventCallback<ProgressEventArgs> OnEnd { get; set; }

        protected override void OnInitialized()
        {
            if (Button != null)
            {
                Button.Events = this;
            }
        }
    }
}
