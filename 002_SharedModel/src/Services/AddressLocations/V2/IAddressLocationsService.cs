/*
 * Declares a Refit HTTP client contract for v2 address location calls; Refit generates the
 * implementation, so each attribute's path and the method's parameters decide the request sent.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.AddressLocations.V2;

public interface IAddressLocationsService
{
    /// <summary>
    /// The request object is bound neither to the route nor as a body, so Refit flattens its
    /// properties into query-string values.
    /// </summary>
    [Get("/AddressLocation/v2/AddressLocation/List")]
    Task<BaseListResponse<Valratra.Meldavo.SharedModel.Models.AddressLocations.AddressLocationListItem>>
        AddressLocations(Valratra.Meldavo.SharedModel.Operations.AddressLocation.ListAddressLocationRequest request);
    
    /// <summary>
    /// Each argument is sent as a query parameter named after the C# parameter, so renaming one
    /// changes the key sent.
    /// </summary>
    [Get("/AddressLocation/v2/AddressLocation/GetByLocation")]
    Task<BaseResponse<int>> GetByLocation(string CountryCode, string Level2, string Level3, string Level4);
    
    [Get("/AddressLocation/v2/AddressLocation/DetailTree")]
    Task<BaseListResponse<Valratra.Meldavo.SharedModel.Models.AddressLocations.AddressLocationListItem>> DetailTreeAddressLocation(Valratra.Meldavo.SharedModel.Operations.AddressLocation.DetailTreeAddressLocationRequest request);
}
