/*
 * Declares the asynchronous operations a caller can run on mortgage-broker prospects, from paging
 * through prospects to editing one prospect's buyer, commission and process owner. Apart from
 * List, Create and Update, which take only a request object, every member addresses a single
 * prospect by its integer id, and every result comes back wrapped in BaseResponse or
 * BaseListResponse.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

public interface IProspectMortgageBrokerService
{
    Task<BaseListResponse<ProspectMortgageBrokerListItem>> List(ListProspectMortgageBrokerRequest request);

    Task<BaseResponse<int>> Create(CreateProspectMortgageBrokerRequest request);

    Task<BaseResponse<int>> Update(UpdateProspectMortgageBrokerRequest request);

    Task<BaseResponse<ProspectMortgageBrokerFullItem>> Get(int id);

    Task<BaseResponse<ProspectMortgageBrokerSummaryItem>> GetSummary(int id);

    /// <summary>
    /// Suppressing and closing both need the prospect id as well as their own request body.
    /// </summary>
    Task<BaseResponse<int>> SuppressProspect(int id, SuppressProspectMortgageBrokerRequest request);

    Task<BaseResponse<int>> CloseProspect(int id, CloseProspectMortgageBrokerRequest request);

    Task<BaseListResponse<LogActivity>> GetHistory(int id);

    Task<BaseResponse<ProspectMortgageBrokerProspectBuyerItem>> GetProspectBuyer(int id);

    /// <summary>
    /// Updating and deleting the buyer return a BaseResponse with no payload, whereas the other
    /// writes carry an int or a bool.
    /// </summary>
    Task<BaseResponse> UpdateProspectBuyer(int id, UpdateProspectMortgageBrokerProspectBuyerRequest request);

    Task<BaseResponse> DeleteProspectBuyer(int id);

    Task<BaseListResponse<INetTask>> GetTasks(int id);

    Task<BaseResponse<FileInformationModel>> DownloadDeed(int id);

    Task<BaseListResponse<ProspectMortgageBrokerAlertModel>> ListAlerts(int id);

    Task<BaseResponse<bool>> UpdateCommission(int id, ProspectMortgageBrokerUpdateCommissionRequest request);

    Task<BaseListResponse<ProspectMortgageBrokerProcessOwnerItem>> GetAgencyAgentsList(int id);

    Task<BaseResponse<bool>> UpdateProcessOwner(int id, UpdateProspectMortgageBrokerProcessOwnerRequest request);

    Task<BaseListResponse<ProspectMortgageBrokerEmailItem>> GetEmailsList(int id);
}
