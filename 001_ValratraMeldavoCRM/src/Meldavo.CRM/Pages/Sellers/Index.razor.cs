/*
 * Renders the authorized /Sellers landing page as a section card that holds only the SellersMenu,
 * passed DisplayOpened true so the menu is shown open, and turns on the shared function menu when
 * the component initializes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Services;
using Syncfusion.Blazor.Grids;
using System;
using System.Text.Json;
using Sellers = Valratra.Meldavo.CRM.Sellers.View.Sellers;
using Valratra.Meldavo.CRM.Shared.Menu;
using Valratra.Meldavo.CRM.Pages.Sellers.Prospect;

namespace Valratra.Meldavo.CRM.Pages.Sellers
{
    [Authorize]
    [Route("/Sellers")]
    public class Index : PageComponentBase
    {
        [Inject] private NavigationManager Navigation { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center h-100 card--xl nav-index");
            builder.OpenComponent<SellersMenu>(2);
            builder.AddAttribute(3, "DisplayOpened", true);
            builder.CloseComponent();
            builder.CloseElement();
        }
        
        protected override void OnInitialized()
        {
            // This runs synchronously before the first render, so the function-menu flag is
            // already on from this page's first render onward.
            AppState.ShowFunctionMenu = true;
        }
    }
}
