/*
 * Serves authorized users at /Sellers/List with a page that shows the SellersMenu closed above the
 * prospect List component. On initialization it reads the current user's id and master id from the
 * shared AppState and passes them to that list as parameters, along with a callback. When the list
 * raises the callback with a seller id, the page navigates to that seller's detail route.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Services;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Sellers = Valratra.Meldavo.CRM.Sellers.View.Sellers;
using Valratra.Meldavo.CRM.Shared.Menu;

namespace Valratra.Meldavo.CRM.Pages.Sellers.Prospect
{
    [Authorize]
    [Route("/Sellers/List")]
    public class List : PageComponentBase
    {
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] private AuthenticationStateProvider Auth { get; set; }

        public string CurrentUserId { get; set; }
        public int? CurrentMasterId { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center h-100 card--full");
            builder.OpenComponent<SellersMenu>(2);
            builder.AddAttribute(3, "DisplayOpened", false);
            builder.CloseComponent();
            builder.AddMarkupContent(4, "\r\n    ");
            builder.OpenComponent<global::Valratra.Meldavo.CRM.Sellers.View.Sellers.Prospect.List>(5);
            builder.AddAttribute(6, "UserId", CurrentUserId);
            builder.AddAttribute(7, "NavigateToSellerDetail", EventCallback.Factory.Create<int>(this, NavigateToSellerDetail));
            builder.AddAttribute(8, "MasterId", CurrentMasterId);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Because this method awaits, Blazor renders once before it finishes. The prospect list
        /// may first get null UserId and MasterId, then receive the values on the re-render that
        /// follows.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            await Auth.GetAuthenticationStateAsync();
            AppState.ShowFunctionMenu = true;
            CurrentMasterId = AppState.User?.MasterId;
            CurrentUserId = AppState.User?.Id;
        }

        public void NavigateToSellerDetail(int sellerId)
        {
            // For example, sellerId 42 navigates to /Sellers/List/42/Detail.
            Navigation.NavigateTo($"/Sellers/List/{sellerId}/Detail");
        }
    }
}
