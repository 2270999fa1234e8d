/*
 * Declares a Refit client for a bank's simulation response for a prospect mortgage broker and for
 * the proposal built on it. Its calls fall into plain reads and writes of the response, proposal
 * steps (send, change status, select, list), and bank-API steps that pull a proposal from the
 * bank, push its document and email a fine request. Most routes name the response by {id}.
 * ListProposals is keyed by the prospect mortgage broker id instead, and the last two calls take
 * their route id from a property of the body object.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerBankSimulationResponseService
    {
        /// <summary>
        /// The placeholder is {Id} with a capital I, and AliasAs("Id") is what ties the lower-case
        /// parameter to it.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{Id}")]
        Task<BaseResponse<ProspectMortgageBrokerBankSimulationResponseItem>> Get([AliasAs("Id")] int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse")]
        Task<BaseListResponse<ProspectMortgageBrokerBankSimulationResponseItem>> List([Query] ListProspectMortgageBrokerBankSimulationResponseRequest request);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse")]
        Task<BaseResponse> Create([Body] CreateProspectMortgageBrokerBankSimulationResponseRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse")]
        Task<BaseResponse<int>> Update([Body] UpdateProspectMortgageBrokerBankSimulationResponseRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/Proposal")]
        Task<BaseResponse> SendProposal([AliasAs("id")] int id, [Body] UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/Proposal/ChangeStatus")]
        Task<BaseResponse> ChangeProposalStatus([AliasAs("id")] int id, UpdateProspectMortgageBrokerBankSimulationResponseProposalStatusRequest request);

        /// <summary>
        /// Sends no body, so the response id in the route is the only input that decides which
        /// proposal becomes the selected one.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/Proposal/SelectedProposal")]
        Task<BaseResponse> SetSelectedProposal([AliasAs("id")] int id);

        /// <summary>
        /// {ProspectMortgageBrokerId} takes a prospect mortgage broker id, not a simulation
        /// response id, even though the route sits under the same prefix as the {id} routes.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{ProspectMortgageBrokerId}/Proposal")]
        Task<BaseListResponse<ProspectMortgageBrokerBankSimulationResponseProposalItem>> ListProposals([AliasAs("ProspectMortgageBrokerId")] int prospectMortgageBrokerId);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/DownloadFine")]
        Task<BaseResponse<FileInformationModel>> DownloadFine(int id);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/ByBank")]
        Task<BaseResponse<int>> UpdateFromBankApi([AliasAs("id")] int id, [Body] UpdateProspectMortgageBrokerBankSimulationResponseByBankRequest request);

        /// <summary>
        /// Shares its route with GetProposalFromBankApi: POST creates a proposal from the bank
        /// model in the body and reports a bool, while GET returns the response item.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/Proposal/ByBank")]
        Task<BaseResponse<bool>> CreateProposalFromBankApi([AliasAs("id")] int prospectMortgageBrokerBankSimulationResponseId, [Body] UpdateProspectMortgageBrokerBankSimulationResponseApiModel request);

        /// <summary>
        /// [Query] flattens the AuthModelRequest into the query string, so on this GET the
        /// credentials travel in the URL, whereas the other bank calls send them in a body.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{id}/Proposal/ByBank")]
        Task<BaseResponse<ProspectMortgageBrokerBankSimulationResponseItem>> GetProposalFromBankApi([AliasAs("id")] int prospectMortgageBrokerBankSimulationResponseId, [Query] AuthModelRequest Auth);

        /// <summary>
        /// {request.BankResponseId} is read from the BankResponseId property of the body object, so
        /// that one object both fills the route segment and is sent as the body.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{request.BankResponseId}/Proposal/Document/ByBank")]
        Task<BaseResponse<bool>> UploadProposalDocumentFromBank([Body] ProspectMortgageBrokerBankApiFileItem request);

        /// <summary>
        /// Binds its route in the same way as the upload: the segment comes from
        /// request.BankResponseId of the email request that is also posted as the body.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulationResponse/{request.BankResponseId}/Proposal/SendBankFineRequest")]
        Task<BaseResponse<bool>> SendBankFineRequestEmail([Body] SendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest request);

    }
}
