/*
 * Visit detail page for one buyer, for authorized users: the route gives origin, buyer id and
 * visit id, initialization keeps the user's master id and a three-step breadcrumb trail ending at
 * the visit list, and helpers open the visit's feedback or an external listing.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit
{
    [Authorize]
    [Route("/Buyers/{Origin}/{ProspectBuyerId:int}/Visit/{VisitId:int}")]
    public partial class Detail : PageComponentBase
    {
        [Parameter]
        public int VisitId { get; set; }
        [Parameter]
        public int ProspectBuyerId { get; set; }
        public int? CurrentMasterId { get; set; }
        [Parameter]
        public string Origin { get; set; }

        public Dictionary<string, string> Breadcrumbs { get; set; }

        protected async override Task OnInitializedAsync()
        {
            CurrentMasterId = AppState.User?.MasterId;
            Breadcrumbs = new Dictionary<string, string>();
            // Crumb text is the dictionary key, so Add throws if two labels come out equal, such
            // as a localized origin label that reads like the buyer id.
            Breadcrumbs.Add(Loc[Origin], @"/Buyers/" + Origin);
            Breadcrumbs.Add(ProspectBuyerId.ToString(), $@"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
            Breadcrumbs.Add(Loc["Visit"], $@"/Buyers/{Origin}/{ProspectBuyerId}/Visit");
        }

        public void NavigateToFeedback(int ProspectBuyerId, int id)
        {
            Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Visit/{id}/Feedback");
        }
        public void NavigateToPropertyDetail(int ProspectId)
        {
            Navigation.NavigateTo($"https://portal.listings.example/#/listing/mls/details/{ProspectId}");
        }
    }
}
