using Valratra.Meldavo.SharedModel.Models.Accounting;
using Valratra.Meldavo.SharedModel.Models.Crm;
using Valratra.Meldavo.SharedModel.Models.Master;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Master;
using Valratra.Meldavo.SharedModel.Operations.Reservations;
using Valratra.Meldavo.SharedModel.Operations.Properties;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Master.V2;

public partial interface IMasterService
{
    /// <summary>
    /// Get the entity list of a master entity
    /// </summary>
    /// <response code="200">Successfuly executed</response>
     [Post("/master/list")]
    Task<BaseListResponse<MasterListItem>>
        GetMasterList(ListMastersRequest request);
}
