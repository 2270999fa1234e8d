/*
 * Refit contract that POSTs a connection id in the route path, with no body, returning
 * BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.RealTimeComunication.V1;

public interface IRealTimeComunicationService
{
    [Post("/api/V1/EnterpriseRooms/JoinGroups/{connectionId}")]
    Task<BaseResponse> JoinGroups([AliasAs("connectionId")] string connectionId);
}
