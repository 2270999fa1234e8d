/*
 * Declares a Refit client for moving an agent: list the transfer options, perform the transfer,
 * and copy contacts or prospects from an old user ID to a new one. Each argument is sent under the
 * name in its AliasAs attribute, so changing a C# parameter name does not change the request.
 */
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Helpdesk;

public interface IHelpdeskService
{
    [Get("/api/agent/transfer/list")]
    Task<BaseListResponse<AgentTransferInfo>> ListAgent([AliasAs("id")] int id);

    /// <summary>
    /// Unlike the copy endpoints, this call is a POST that sends both copy flags along with the
    /// target agency and the email.
    /// </summary>
    [Post("/api/agent/transfer")]
    Task<BaseResponse<string>> TransferAgent([AliasAs("agentID")] string agentID,
        [AliasAs("agencyID")] int agencyID,
        [AliasAs("email")] string email,
        [AliasAs("copyContact")] bool copyContact,
        [AliasAs("copyProspect")] bool copyProspect);

    [Get("/api/agent/transfer/copycontacts")]
    Task<BaseResponse<string>> CopyAgentContact([AliasAs("newInetUserID")] string newInetUserID,
        [AliasAs("oldInetUserID")] string oldInetUserID,
        [AliasAs("agencyID")] int agencyID);

    [Get("/api/agent/transfer/copyprospects")]
    Task<BaseResponse<string>> CopyAgentProspect([AliasAs("newInetUserID")] string newInetUserID,
                                                 [AliasAs("oldInetUserID")] string oldInetUserID,
                                                 [AliasAs("agencyId")] int agencyId);
}
