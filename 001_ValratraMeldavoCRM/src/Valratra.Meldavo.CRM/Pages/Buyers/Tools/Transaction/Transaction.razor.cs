/*
 * Transaction page for one buyer, for authorized users: the route gives origin and buyer id,
 * initialization builds a breadcrumb trail of the origin list and the buyer detail, and helpers
 * open a proposal under the same origin or an external listing.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Transaction;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Transaction
{
    [Authorize]
    [Route("/Buyers/{Origin}/{ProspectBuyerId:int}/Transaction")]
    public partial class Transaction : ComponentBase
    {
        [Parameter]
        public int ProspectBuyerId { get; set; }
        [Parameter]
        public string Origin { get; set; }
        public Dictionary<string, string> Breadcrumbs { get; set; }

        protected async override Task OnInitializedAsync()
        {
            Breadcrumbs = new Dictionary<string, string>();
            // Origin is both the localizer key for the label and the path segment, so origin X
            // gives a crumb linking to /Buyers/X.
            Breadcrumbs.Add(Loc[Origin], @"/Buyers/" + Origin);
            Breadcrumbs.Add(ProspectBuyerId.ToString(), $@"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
        }

        public void NavigateToPropertyDetail(int ProspectId)
        {
            Navigation.NavigateTo($"https://portal.listings.example/#/listing/mls/details/{ProspectId}");
        }
        public void NavigateToProposalDetail(int ProspectBuyerId, int ProposalId)
        {
            Navigation.NavigateTo($@"/Buyers/{Origin}/{ProspectBuyerId}/Proposal/{ProposalId}");
        }
    }
}
