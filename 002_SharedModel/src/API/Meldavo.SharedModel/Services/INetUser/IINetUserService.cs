using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.INetUser;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.INetUser;

/// <summary>
/// INetUser Service API Endpoints.
/// </summary>
public interface IINetUserService
{
    /// <summary>
    /// To Get INetUser list. will be used in the Filter search from Admin Portal
    /// </summary>
    /// <param name="request">ListINetUsersRequest</param>
    /// <returns> List of INetUser in BaseListResponse<INetUserListItem></returns>
    [Get("/api/INetUsers/Admin/List")]
    public Task<BaseListResponse<Models.INetUser.INetUserListItem>> GetUserList(ListINetUsersRequest request);
}
