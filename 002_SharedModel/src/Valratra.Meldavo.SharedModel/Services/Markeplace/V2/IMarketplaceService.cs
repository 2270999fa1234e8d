/*
 * Declares a Refit client with one parameterless GET that returns the marketplace link list
 * wrapped in a BaseListResponse.
 */
using Valratra.Meldavo.SharedModel.Models.Marketplace;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Markeplace.V2
{
    public interface IMarketplaceService
    {
        [Get("/Marketplace/v2/Marketplace/MarketplaceLinkList")]
        Task<BaseListResponse<MarketplaceLinkList>>
                MarketplaceLinkList();
        
    }
}
