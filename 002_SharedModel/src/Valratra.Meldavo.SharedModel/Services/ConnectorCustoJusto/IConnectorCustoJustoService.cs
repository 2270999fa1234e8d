/*
 * Refit contract for prospect validation: a POST with no body whose only input, the prospect id,
 * is placed in the route.
 */
using Valratra.Meldavo.SharedModel.Models.ConnectorShared;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ConnectorCustoJusto.V2;

public interface IConnectorCustoJustoService
{
    [Post("/ConnectorCustoJusto/v1/ConnectorCustoJusto/ValidateProspect/{id}")]
    Task<BaseResponse<ConnectorValidationModel>> ValidateProspect(int id);
}
