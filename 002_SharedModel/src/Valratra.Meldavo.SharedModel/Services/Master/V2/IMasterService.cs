/*
 * Declares a Refit client whose GET flattens ListMastersRequest into query parameters and returns
 * master list items in a BaseListResponse.
 */
using Valratra.Meldavo.SharedModel.Models.Master;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Master;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Master.V2;

public interface IMasterService
{
    [Get("/Master/v2/Master/List")]
    Task<BaseListResponse<MasterListItem>>
        GetMasterList([Query] ListMastersRequest request);
}
