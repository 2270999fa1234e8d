/*
 * Visit list page for one buyer, for authorized users, matched with or without a read-only flag in
 * the path. Initialization keeps the signed-in user's master id and a two-step breadcrumb trail;
 * helpers link to a visit's detail, the create form, a visit's feedback and an external listing.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit
{
    [Authorize]
    [Route("/Buyers/{Origin}/{ProspectBuyerId:int}/{ReadOnlyPage:bool}/Visit/")]

    [Route("/Buyers/{Origin}/{ProspectBuyerId:int}/Visit/")]
    public partial class Index : PageComponentBase
    {
        [Parameter]
        public int ProspectBuyerId { get; set; }
        /// <summary>
        /// Stays false when the shorter route, which has no flag segment, matches.
        /// </summary>
        [Parameter]
        public bool ReadOnlyPage { get; set; }
        [Parameter]
        public string Origin { get; set; }
        public int? CurrentMasterId { get; set; }

        public Dictionary<string, string> Breadcrumbs { get; set; }

        protected async override Task OnInitializedAsync()
        {
            // Null when no user is set in the app state.
            CurrentMasterId = AppState.User?.MasterId;
            Breadcrumbs = new Dictionary<string, string>();
            Breadcrumbs.Add(Loc[Origin], @"/Buyers/" + Origin);
            Breadcrumbs.Add(ProspectBuyerId.ToString(), $@"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
        }


        public void NavigateToPropertyDetail(int ProspectId)
        {
            // Absolute address off the app's base, so the browser loads it as a new page rather
            // than routing inside the app.
            Navigation.NavigateTo($"https://portal.listings.example/#/listing/mls/details/{ProspectId}");
        }

        public void NavigateToBuyerDetail(int ProspectBuyerId, int VisitId)
        {
            Navigation.NavigateTo($@"/Buyers/{Origin}/{ProspectBuyerId}/Visit/{VisitId}");
        }

        public void NavigateToSchedule(int ProspectBuyerId)
        {
            Navigation.NavigateTo($@"/Buyers/{Origin}/{ProspectBuyerId}/Visit/Create");
        }

        public void NavigateToFeedback(int ProspectBuyerId, int id)
        {
            Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Visit/{id}/Feedback");
        }
    }
}
