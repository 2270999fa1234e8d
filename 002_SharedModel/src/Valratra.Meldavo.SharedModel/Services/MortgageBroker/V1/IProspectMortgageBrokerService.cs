/*
 * Declares the Refit contract for mortgage broker prospects. It lists prospects with filters, and
 * its create and update calls each return an int. It also offers calls scoped to one prospect:
 * summary, suppress and close, history, the linked buyer, tasks, deed download, alerts,
 * commission, process owner and emails. Most routes place the prospect id in an {id} path segment,
 * so a caller passes the same id to each of these calls.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerService
    {
        /// <summary>
        /// [Query] on a complex object makes Refit write each of its properties as a separate query
        /// parameter.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBroker/List")]
        Task<BaseListResponse<ProspectMortgageBrokerListItem>> List([Query] ListProspectMortgageBrokerRequest request);

        [Post("/MortgageBroker/v1/ProspectMortgageBroker")]
        Task<BaseResponse<int>> Create([Body] CreateProspectMortgageBrokerRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBroker")]
        Task<BaseResponse<int>> Update([Body] UpdateProspectMortgageBrokerRequest request);

        /// <summary>
        /// AliasAs("id") binds the argument to the {id} placeholder explicitly, so the binding
        /// survives a rename of the C# parameter.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerFullItem>> Get([AliasAs("id")] int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/Summary")]
        Task<BaseResponse<ProspectMortgageBrokerSummaryItem>> GetSummary([AliasAs("id")] int id);

        [Put("/MortgageBroker/v1/ProspectMortgageBroker/{id}/Suppress")]
        Task<BaseResponse<int>> SuppressProspect([AliasAs("id")] int id, SuppressProspectMortgageBrokerRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBroker/{id}/Close")]
        Task<BaseResponse<int>> CloseProspect([AliasAs("id")] int id, CloseProspectMortgageBrokerRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/History")]
        Task<BaseListResponse<LogActivity>> GetHistory([AliasAs("id")] int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/ProspectBuyer")]
        Task<BaseResponse<ProspectMortgageBrokerProspectBuyerItem>> GetProspectBuyer([AliasAs("id")] int id);

        /// <summary>
        /// Returns the non-generic BaseResponse, so no typed payload comes back, only the envelope.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBroker/{id}/ProspectBuyer")]
        Task<BaseResponse> UpdateProspectBuyer([AliasAs("id")] int id, [Body] UpdateProspectMortgageBrokerProspectBuyerRequest request);

        [Delete("/MortgageBroker/v1/ProspectMortgageBroker/{id}/ProspectBuyer")]
        Task<BaseResponse> DeleteProspectBuyer([AliasAs("id")] int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/Tasks")]
        Task<BaseListResponse<INetTask>> GetTasks([AliasAs("id")] int id);

        /// <summary>
        /// Has no AliasAs, so the parameter name must stay id to keep matching the {id}
        /// placeholder.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/DownloadDeed")]
        Task<BaseResponse<FileInformationModel>> DownloadDeed(int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/Alerts")]
        Task<BaseListResponse<ProspectMortgageBrokerAlertModel>> ListAlerts(int id);

        /// <summary>
        /// Returns a bool in the envelope, whereas Create, Update, SuppressProspect and
        /// CloseProspect return an int.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBroker/{id}/UpdateCommission")]
        Task<BaseResponse<bool>> UpdateCommission([AliasAs("id")] int id, ProspectMortgageBrokerUpdateCommissionRequest request);

        /// <summary>
        /// Unlike the other id-scoped calls, this route puts the id after the action name rather
        /// than before it.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBroker/GetAgencyAgentsList/{id}")]
        Task<BaseListResponse<ProspectMortgageBrokerProcessOwnerItem>> GetAgencyAgentsList(int id);

        /// <summary>
        /// The id goes in the path and the process owner request goes in the PUT body.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBroker/{id}/UpdateProcessOwner")]
        Task<BaseResponse<bool>> UpdateProcessOwner([AliasAs("id")] int id, [Body] UpdateProspectMortgageBrokerProcessOwnerRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBroker/{id}/Emails")]
        Task<BaseListResponse<ProspectMortgageBrokerEmailItem>> GetEmailsList(int id);

    }
}
