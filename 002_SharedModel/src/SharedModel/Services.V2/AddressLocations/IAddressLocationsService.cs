/*
 * Refit client for address locations that sends Accept-Version 2 on every call. Its GET methods
 * move request-object properties or plain arguments into the query string, after the fixed
 * selector.
 */
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.AddressLocations;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.AddressLocations.V2
{
    [Headers("Accept-Version: 2")]
    public interface IAddressLocationsService
    {
        [Get("/address/locations?get=AddressLocations")]
        Task<BaseListResponse<AddressLocationListItem>> AddressLocations(ListAddressLocationRequest request);

        /// <summary>
        /// None of the four arguments appears in the route, so Refit appends them as query
        /// parameters. The response wraps a single int.
        /// </summary>
        [Get("/address/locations?get=Id")]
        Task<BaseResponse<int>> GetByLocation(string CountryCode, string Level2, string Level3, string Level4);

        [Get("/address/locations/tree/detail")]
        Task<BaseListResponse<AddressLocationListItem>> DetailTreeAddressLocation(DetailTreeAddressLocationRequest request);
    }
}
