/*
 * Refit contract that validates one prospect by id. The id fills the route segment, and no request
 * body is sent.
 */
using Valratra.Meldavo.SharedModel.Models.ConnectorShared;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ConnectorIdealista.V2;

public interface IConnectorIdealistaService
{
    [Post("/ConnectorIdealista/v2/ConnectorIdealista/ValidateProspect/{id}")]
    Task<BaseResponse<ConnectorValidationModel>> ValidateProspect(int id);
}
