using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Services;

/// <summary>The MLS search the v2 page is given (it searches the MLS through the API).</summary>
public class MlsMockService : IMlsMockService
{
    private readonly IMlsTemporaryService _mlsService;

    public MlsMockService(IMlsTemporaryService mlsService)
    {
        _mlsService = mlsService;
    }

    public Task<BaseListResponse<MlsList>> Search(ListMlsRequest request) => _mlsService.Search(request);
}
