/*
 * Declares a Refit client that lists INetUser records. Refit flattens the ListINetUsersRequest
 * properties into GET query parameters, and the items come back in a BaseListResponse.
 */
using Valratra.Meldavo.SharedModel.Models.INetUser;
using Valratra.Meldavo.SharedModel.Models.Islands;
using Valratra.Meldavo.SharedModel.Models.Lead;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.INetUser;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.INetUser;

public interface IINetUserService
{
    [Get("/INetUser/v2/INetUser/List")]
    Task<BaseListResponse<INetUserListItem>>
        GetUserList([Query] ListINetUsersRequest request);
}
