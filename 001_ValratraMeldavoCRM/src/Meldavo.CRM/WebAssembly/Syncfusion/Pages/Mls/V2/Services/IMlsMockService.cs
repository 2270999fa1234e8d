/*
 * Offers the same Search signature as the MLS client, but without Refit route attributes.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Services;

public interface IMlsMockService
{
    Task<BaseListResponse<MlsList>> Search(ListMlsRequest request);
}
