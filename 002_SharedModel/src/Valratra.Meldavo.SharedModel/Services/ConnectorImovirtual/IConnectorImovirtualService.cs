/*
 * Refit contract for a bodiless POST that validates a prospect, with the id substituted into the
 * {id} route segment.
 */
using Valratra.Meldavo.SharedModel.Models.ConnectorShared;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ConnectorImovirtual.V2;

public interface IConnectorImovirtualService
{
    [Post("/ConnectorImovirtual/v2/ConnectorImovirtual/ValidateProspect/{id}")]
    Task<BaseResponse<ConnectorValidationModel>> ValidateProspect(int id);
}
