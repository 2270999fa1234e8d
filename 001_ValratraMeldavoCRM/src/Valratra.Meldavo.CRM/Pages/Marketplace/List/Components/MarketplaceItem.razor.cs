using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.List.Components;

public class MarketplaceItem : ComponentBase
{
    [Parameter]
    public string Name { get; set; } = null!;

    [Parameter]
    public string Title { get; set; } = null!;

    [Parameter]
    public string Description { get; set; } = null!;

    [Parameter]
    public string? LogoUrl { get; set; }

    [Parameter]
    public string? IconClass { get; set; }

    [Parameter]
    public string? LinkUrl { get; set; }

    [Parameter]
    public bool? TargetBlank { get; set; }

    [Parameter]
    public bool? HasUserPermission { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A null HasUserPermission means no restriction; only an explicit false makes the
        // component render nothing at all.
        if (HasUserPermission != null && !HasUserPermission.Value)
            return;

        // Sequence numbers are fixed per source position so Blazor's diffing can match elements
        // across renders; skipped branches leave gaps, which is allowed.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card-btn card-btn--medium");

        // Logo and icon are checked independently, so when both are set both appear, logo first.
        if (!string.IsNullOrEmpty(LogoUrl))
        {
            builder.OpenElement(2, "img");
            builder.AddAttribute(3, "src", LogoUrl);
            builder.AddAttribute(4, "style", "max-width: 200px; max-height: 50px; margin-left: auto; margin-right: auto;");
            builder.CloseElement();
        }

        // IconClass is used as the whole class list of the i element, with a fixed 100px font
        // size.
        if (!string.IsNullOrEmpty(IconClass))
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "text-center");
            builder.OpenElement(7, "i");
            builder.AddAttribute(8, "style", "font-size:100px;");
            builder.AddAttribute(9, "class", IconClass);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "mt-2");
        builder.OpenElement(12, "h3");
        builder.AddAttribute(13, "class", "text-center subtitle mb-3");
        builder.AddContent(14, Title);
        builder.CloseElement();
        // Raw whitespace markup keeps the spacing between inline elements as it would appear in a
        // .razor template.
        builder.AddMarkupContent(15, "\r\n            ");
        builder.OpenElement(16, "span");
        builder.AddContent(17, Description);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(18, "\r\n\r\n        ");

        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "mt-2");
        // Without a LinkUrl the wrapper div is still emitted but stays empty, so card layout stays
        // consistent.
        if (!string.IsNullOrEmpty(LinkUrl))
        {
            builder.OpenElement(21, "button");
            builder.AddAttribute(22, "class", "btn btn-outline-primary btn--rounded text-center");
            // Creating the callback with this as receiver makes the component re-render after the
            // click handler runs.
            builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnMarketplaceItemClick));
            builder.AddContent(24, Loc["BtnNavigateTo"].Value);
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    private async void OnMarketplaceItemClick()
    {
        // Only TargetBlank == true opens a new tab through the browser's window.open; null and
        // false both fall through to in-app navigation.
        if (TargetBlank != null)
            if ((bool)TargetBlank)
            {
                await JSRuntime.InvokeVoidAsync("open", LinkUrl, "_blank");
                return;
            }

        Navigation.NavigateTo(LinkUrl);
    }

    [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    /// <summary>
    /// Supplies the button caption from the "BtnNavigateTo" resource key.
    /// </summary>
    [Inject] private IStringLocalizer<Resources.Marketplace.MarketplaceList> Loc { get; set; } = null!;
}
