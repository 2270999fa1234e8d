/*
 * Scheduling page for authorized users, routed by a single buyer id; its one helper returns to a
 * visit path that carries no origin segment.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit
{
    [Authorize]
    [Route("/Buyers/{id:int}/Visit/Schedule")]
    public partial class Schedule : PageComponentBase
    {
        [Parameter]
        public int Id { get; set; }
        
        public void NavigateToVisit(int ProspectBuyerId)
        {
            Navigation.NavigateTo($@"/Buyers/{ProspectBuyerId}/Visit/");
        }
    }
}
