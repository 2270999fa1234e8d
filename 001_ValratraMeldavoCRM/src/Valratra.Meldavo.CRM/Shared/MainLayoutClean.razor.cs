/*
 * Renders a layout in which a Blazored toast host, fixed to the bottom-right corner with its own
 * CSS classes and Font Awesome icons, comes first, followed by the routed page content. Every page
 * using this layout therefore shares one toast container.
 */
using Blazored.Toast;
using Blazored.Toast.Configuration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Shared;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;

namespace Valratra.Meldavo.CRM.Shared;

public class MainLayoutClean : LayoutComponentBase
{
    [CascadingParameter]
    public CascadingAppState AppState { get; set; } = default!;
    [Inject] private AuthenticationStateProvider Auth { get; set; } = default!;
    [Inject] private IPermissionService PermissionService { get; set; } = default!;
    [Inject] private IStringLocalizer<NavMenu> Loc { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    /// <summary>
    /// Sequence numbers 0–12 are hard-coded, constant and ascending so Blazor's diffing can match
    /// each frame across renders; they must not be generated at runtime.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<BlazoredToasts>(0);
        builder.AddAttribute(1, "Position", ToastPosition.BottomRight);
        // Blazored toasts read this value in seconds, so each toast disappears after ten seconds.
        builder.AddAttribute(2, "Timeout", 10);
        builder.AddAttribute(3, "IconType", (IconType?)IconType.Blazored);
        builder.AddAttribute(4, "SuccessClass", "success-toast-override mt-3");
        builder.AddAttribute(5, "WarningClass", "warning-toast-override mt-3");
        builder.AddAttribute(6, "ErrorClass", "error-toast-override mt-3");
        builder.AddAttribute(7, "InfoClass", "mt-3");
        builder.AddAttribute(8, "WarningIcon", "fas fa-exclamation-circle");
        builder.AddAttribute(9, "SuccessIcon", "fas fa-check-circle");
        builder.AddAttribute(10, "ErrorIcon", "fas fa-times-circle");
        builder.CloseComponent();
        builder.AddMarkupContent(11, "\r\n\r\n\r\n\r\n");
        // Body holds the page the router supplies for this layout, rendered after the toast host.
        builder.AddContent(12, Body);
    }
}
