/*
 * Renders the mortgage broker home page by placing a menu-options header inside the full page
 * layout, passing it a breadcrumb root and the current user's master, agency and user ids from
 * AppState. Initialization turns the loading flag on, fills in the breadcrumb from localized menu
 * text if none is set yet, and then turns the flag off. The layout receives IsLoading on each
 * render, so it reflects whichever value the flag holds at that point.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.Task.V2;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Home
{
    [Authorize(Policy = "MBUsers")]
    [Route("/mortgagebrokers/")]
    public class MortgageBrokersHome : MortgageBrokersPageComponentBase
    {
        [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }
        [Inject] private IProspectMortgageBrokerService ProspectService { get; set; }
        [Inject] private ITaskService TaskService { get; set; }
        [Inject] private IProspectMortgageBrokerPipelineService PipelineService { get; set; }
        int PageIndex { get; set; } = 2;
        int PageSize { get; set; } = 5;
        int TotalCount { get; set; } = 14;
        bool IsLoading { get; set; }
        private KeyValuePair<string, string>? BreadcrumbRoot { get; set; }

        /// <summary>
        /// The header is handed over as a RenderFragment, so the layout decides where it appears.
        /// The sequence numbers are fixed constants so Blazor's diff can match frames between
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.AddAttribute(2, "MortgageBrokersHeaderCard", (RenderFragment)(headerBuilder =>
            {
                headerBuilder.OpenComponent<MortgageBrokersMainMenuOptions>(3);
                headerBuilder.AddAttribute(4, "BreadcrumbRoot", BreadcrumbRoot);
                // The null-conditional chain passes null ids to the menu while AppState or its
                // User is not set, instead of throwing.
                headerBuilder.AddAttribute(5, "MasterId", AppState?.User?.MasterId);
                headerBuilder.AddAttribute(6, "AgencyId", AppState?.User?.AgencyId);
                headerBuilder.AddAttribute(7, "UserId", AppState?.User?.Id);
                headerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Stores the new page position and asks for a re-render. It finishes synchronously and
        /// returns a completed task so it fits an async callback signature.
        /// </summary>
        private Task PageChanged(int pageIndex, int pageSize)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;
            StateHasChanged();
            return Task.CompletedTask;
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            IsLoading = true;
            // Each StateHasChanged call asks for a render that uses the current IsLoading value.
            StateHasChanged();

            // The HasValue check keeps any breadcrumb that is already set. Otherwise the localized
            // "MortgageBroker" text becomes the root label, with a null second value.
            if (!BreadcrumbRoot.HasValue)
            {
                BreadcrumbRoot = new KeyValuePair<string, string>(LocMenu["MortgageBroker"], null);
            }

            IsLoading = false;
            StateHasChanged();
        }
    }
}
