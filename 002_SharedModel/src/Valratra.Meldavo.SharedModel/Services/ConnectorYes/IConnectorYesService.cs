/*
 * Refit contract that posts a ConnectorYesRequest as the Lead request body and reads back a bare
 * BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ConnectorYes;

using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ConnectorYes.V1;

public interface IConnectorYesService
{
    [Post("/ConnectorYes/v1/ConnectorYes/Lead")]
    Task<BaseResponse> Lead([Body]ConnectorYesRequest request);
}
