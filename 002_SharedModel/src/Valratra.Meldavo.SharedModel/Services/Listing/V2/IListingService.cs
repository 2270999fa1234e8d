/*
 * Declares a Refit client for three calls: listing detail by prospect id, today's activations, and
 * a per-id SEO property sync. The SEO sync is sent as a GET and returns only a status wrapper.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Listing.V2;

public interface IListingService
{
    [Get("/Listing/v2/Listing/{prospectId}")]
    Task<BaseResponse<ListingDetail>>
        Detail(
            int prospectId);
        
    /// <summary>
    /// This route has no placeholders, so the request goes into the GET query string.
    /// </summary>
    [Get("/Listing/v2/Listing/TodaysActivations")]
    Task<BaseListResponse<ProspectActivated>>
        TodaysActivations(
            TodaysActivationsRequest request);

    [Get("/Listing/v2/Listing/SyncSEOProperty/{id}")]
    Task<BaseResponse>
        SyncSEOProperty(
            int id);
}
