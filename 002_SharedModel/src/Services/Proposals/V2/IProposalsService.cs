/*
 * Declares a Refit client for the version 2 proposal endpoints: reading, creating and listing
 * proposals, their comments and document template, and moving a proposal through signing,
 * decision, analysis, counter-proposal and postponement. Refit builds each call, putting the int
 * id into the {id} route segment and sending any request object as the body. Every call carries a
 * Bearer Authorization header, and results arrive wrapped in BaseResponse or BaseListResponse.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Proposals;
using Valratra.Meldavo.SharedModel.Models.Proposal;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Proposals.V2
{
    public interface IProposalsService
    {
        [Get("/v2/proposal/{id}")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ProposalDetail>> Detail(int id);

        [Post("/v2/proposal")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> Create(CreateProposalRequest request);

        [Get("/v2/proposal/{id}/comments")]
        [Headers("Authorization: Bearer")]
        Task<BaseListResponse<ProposalComment>> GetComments(int id);

        [Post("/v2/proposal/{id}/comments")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> CreateComment(int id, CreateProposalCommentRequest request);

        [Get("/v2/proposal/{id}/document-template")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<FileInformationModel>> GetProposalDocumentTemplate(int id);

        /// <summary>
        /// Sends a POST that carries only the route id and no body.
        /// </summary>
        [Post("/v2/proposal/{id}/digital-sign")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> DigitalSignProposal(int id);

        [Post("/v2/proposal/{id}/decision")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> Decision(int id, ProposalDecisionRequest request);

        /// <summary>
        /// Listing uses POST so the filter object travels in the body, while the pending list below
        /// is a plain GET that takes no filter.
        /// </summary>
        [Post("/v2/proposal/list")]
        [Headers("Authorization: Bearer")]
        Task<BaseListResponse<ProposalList>> List(ListProposalRequest request);
        
        [Get("/v2/proposal/pending")]
        [Headers("Authorization: Bearer")]
        Task<BaseListResponse<ProposalList>> ListPendingDecisionProposals();

        [Post("/v2/proposal/{id}/set-proposal-to-analysis")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> SetProposalToAnalysis(int id, SetProposalToAnalysisRequest request);

        [Post("/v2/proposal/{id}/create-counter-proposal")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> CreateCounterProposal(int id, CreateCounterProposalRequest request);

        [Post("/v2/proposal/{id}/postpone-analysis")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> PostponeAnalysis(int id, PostponeAnalysisRequest request);
    }
}
