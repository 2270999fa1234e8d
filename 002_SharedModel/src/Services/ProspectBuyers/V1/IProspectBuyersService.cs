/*
 * Declares a Refit client for the version 1 clients endpoints, typed here as prospect buyers. It
 * covers listing, either in full or by contact id, detail and summary reads, full and status-only
 * updates, forcing a client state, and reading or adding pipeline tasks. Every method sends a
 * Bearer Authorization header.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1
{
    public interface IProspectBuyersService
    {
        [Post("/v1/clients/list")]
        [Headers("Authorization: Bearer")]
        Task<BaseListResponse<ProspectBuyerItem>> List(ListProspectBuyersRequest request);

        [Post("/v1/clients/list-by-contact-id")]
        [Headers("Authorization: Bearer")]
        Task<BaseListResponse<ProspectBuyerShortItem>> ListByContactId(ListProspectBuyersByContactIdRequest request);

        [Get("/v1/clients/{id}")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ProspectBuyerDetail>> Detail(int id);

        [Get("/v1/clients/{id}/summary")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ProspectBuyerSummaryDetail>> SummaryDetail(int id);

        [Put("/v1/clients/{id}")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ProspectBuyerDetail>> Update(int id, UpdateProspectBuyerRequest request);

        /// <summary>
        /// PATCH changes only the status, unlike the PUT above, which takes a full update request;
        /// both return a ProspectBuyerDetail.
        /// </summary>
        [Patch("/v1/clients/{id}/status")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ProspectBuyerDetail>> UpdateStatus(int id, UpdateProspectBuyerStatusRequest request);

        /// <summary>
        /// Shares its path with CreatePipelineTask below, and the HTTP verb tells them apart. The
        /// nullable pipelineType is not in the route, so Refit sends it in the query string.
        /// </summary>
        [Get("/v1/clients/pipeline")]
        [Headers("Authorization: Bearer")]
        Task<BaseListResponse<ProspectBuyerPipelineTask>> Pipeline(ProspectBuyerPipelineType? pipelineType);

        [Post("/v1/clients/{id}/force-client-state")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> ForceClientStatus(int id);

        [Post("/v1/clients/pipeline")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> CreatePipelineTask(CreateProspectBuyerPipelineTaskRequest request);
    }
}
