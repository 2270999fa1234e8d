/*
 * Schedules a visit for one buyer and one prospect, for authorized users: the route gives origin,
 * buyer id and prospect id, initialization builds the origin and buyer-detail breadcrumbs, and a
 * helper returns to the buyer's visit list.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit
{
    [Authorize]
    [Route("/Buyers/{Origin}/{ProspectBuyerId:int}/Visit/Schedule/{ProspectId:int}")]
    public partial class ScheduleByProspect : PageComponentBase
    {
        [Parameter]
        public int ProspectBuyerId { get; set; }
        [Parameter]
        public int ProspectId { get; set; }
        [Parameter]
        public string Origin { get; set; }

        public Dictionary<string, string> Breadcrumbs { get; set; }

        protected async override Task OnInitializedAsync()
        {
            Breadcrumbs = new Dictionary<string, string>();
            Breadcrumbs.Add(Loc[Origin], @"/Buyers/" + Origin);
            Breadcrumbs.Add(ProspectBuyerId.ToString(), $@"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
        }


        public void NavigateToVisit(int ProspectBuyerId)
        {
            // This path matches the visit list route form without a flag segment, which leaves
            // ReadOnlyPage false there.
            Navigation.NavigateTo($@"/Buyers/{Origin}/{ProspectBuyerId}/Visit/");
        }
    }
}
