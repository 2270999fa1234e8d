/*
 * Refit client that posts a connection id in the path, such as .../ConnectionJoinGroups/abc, with
 * no body.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.RealTimeComunication.V1;

public interface IRealTimeComunicationService
{
    [Post("/RealTimeComunication/v1/RealTimeComunication/ConnectionJoinGroups/{connectionId}")]
    Task<BaseResponse> JoinGroups(string connectionId);
}
