/*
 * Feedback page for one buyer visit, for authorized users: the route gives origin, buyer id and
 * visit id, initialization builds a two-step breadcrumb trail, and a helper returns to the visit
 * detail route under the same origin.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit
{
    [Authorize]
    [Route("/Buyers/{Origin}/{ProspectBuyerId:int}/Visit/{VisitId:int}/Feedback")]
    public partial class Feedback : PageComponentBase
    {
        [Parameter]
        public int VisitId { get; set; }
        [Parameter]
        public int ProspectBuyerId { get; set; }
        [Parameter]
        public string Origin { get; set; }

        public Dictionary<string, string> Breadcrumbs { get; set; }

        protected async override Task OnInitializedAsync()
        {
            Breadcrumbs = new Dictionary<string, string>();
            Breadcrumbs.Add(Loc[Origin], @"/Buyers/" + Origin);
            Breadcrumbs.Add(ProspectBuyerId.ToString(), $@"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
        }

        /// <summary>
        /// Builds the link from the argument, which hides the route parameter of the same name;
        /// only Origin comes from the route.
        /// </summary>
        public void NavigateToDetail(int ProspectBuyerId, int id)
        {
            Navigation.NavigateTo($"/Buyers/{Origin}/{ProspectBuyerId}/Visit/{id}");
        }

    }
}
