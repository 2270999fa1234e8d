/*
 * Declares a Refit client for helpdesk calls that list agent transfer data by id and move an
 * agent, or copy their contacts and prospects, between users and agencies.
 */
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Helpdesk;

public interface IHelpdeskService
{
    [Get("/Helpdesk/v1/Helpdesk/ListAgent/{id}")]
    Task<BaseListResponse<AgentTransferInfo>> ListAgent(int id);

    /// <summary>
    /// Every argument is a route segment, so the email and both copy flags are written into the URL
    /// path rather than a body.
    /// </summary>
    [Post("/Helpdesk/v1/Helpdesk/TransferAgent/{agentID}/{agencyID}/{email}/{copyContact}/{copyProspect}")]
    Task<BaseResponse<string>> TransferAgent(string agentID, int agencyID, string email, bool copyContact, bool copyProspect);

    [Post("/Helpdesk/v1/Helpdesk/CopyAgentContact/{newInetUserID}/{oldInetUserID}/{agencyID}")]
    Task<BaseResponse<string>> CopyAgentContact(string newInetUserID, string oldInetUserID, int agencyID);

    [Post("/Helpdesk/v1/Helpdesk/CopyAgentProspects/{newInetUserID}/{oldInetUserID}/{agencyID}")]
    Task<BaseResponse<string>> CopyAgentProspect(string newInetUserID, string oldInetUserID, int agencyId);
}
