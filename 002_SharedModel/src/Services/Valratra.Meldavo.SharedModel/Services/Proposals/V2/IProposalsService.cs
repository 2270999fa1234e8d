using Valratra.Meldavo.SharedModel.Models.Proposal;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Proposals;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Proposals.V2;

public interface IProposalsService
{
    #region Get Proposal Details

    /// <summary>
    /// Ritorna i dettagli della proposta richiesta
    /// </summary>
    /// <returns></returns>
    [Get("/Proposal/v2/Proposal/{id}")]
    Task<BaseResponse<ProposalDetail>> Detail(int id);

    #endregion

    /// <summary>
    /// Crea una proposta come venditore per la visita selezionata 
    /// </summary>
    [Post("/Proposal/v2/Proposal")]
    Task<BaseResponse> Create([Body] CreateProposalRequest request);

    /// <summary>
    /// Ritorna tutti i commenti della proposta richiesta
    /// </summary>
    [Get("/Proposal/v2/Proposal/{id}/Comments")]
    Task<BaseListResponse<ProposalComment>> GetComments(int id);

    /// <summary>
    /// Crea un commento per la proposta richiesta
    /// </summary>
    [Post("/Proposal/v2/Proposal/{id}/Comments")]
    Task<BaseResponse> CreateComment(int id, [Body] CreateProposalCommentRequest request);

    #region Documents

    /// <summary>
    /// Ritorna modulo proposta  richiesta 
    /// </summary>
    /// <param name="id">Id della proposta</param>
    [Get("/Proposal/v2/Proposal/{id}/DocumentTemplate")]
    Task<BaseResponse<FileInformationModel>> GetProposalDocumentTemplate(int id);

    /// <summary>
    /// Permette di effettuare la firma digitale dei modulo di proposta
    /// </summary>
    /// <param name="id">Id proposta</param>
    [Post("/Proposal/v2/Proposal/{id}/Sign")]
    Task<BaseResponse> DigitalSignProposal(int id);

    #endregion

    #region Create Decision

    /// <summary>
    /// ha l'agente ha accetttato, declinato o cancellato l'offerta
    /// </summary>
    /// <returns></returns>
    [Post("/Proposal/v2/Proposal/{id}/Decision")]
    Task<BaseResponse> Decision(int id, [Body] ProposalDecisionRequest request);

    #endregion

    #region List

    /// <summary>
    /// Ritorna la lista delle proposte
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Get("/Proposal/v2/Proposal/List")]
    Task<BaseListResponse<ProposalList>> List(ListProposalRequest request);

    [Get("/Proposal/v2/Proposal/PendingDecision")]
    Task<BaseListResponse<ProposalList>> ListPendingDecisionProposals();
    #endregion

    #region Set proposal to analysis

    /// <summary>
    /// Mette una proposta in analisi
    /// </summary>
    /// <param name="id"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Proposal/v2/Proposal/{id}/SetToAnalysis")]
    Task<BaseResponse> SetProposalToAnalysis(int id, [Body] SetProposalToAnalysisRequest request);
    #endregion

    #region Create Counter Proposal

    /// <summary>
    /// Crea una controproposta
    /// </summary>
    /// <returns></returns>
    [Post("/Proposal/v2/Proposal/{id}/CounterProposal")]
    Task<BaseResponse> CreateCounterProposal(int id, [Body] CreateCounterProposalRequest request);

    #endregion

    #region Postpone Analysis
    /// <summary>
    /// Rimanda l'analisi di una proposta (aggiornamento data fine analisi)
    /// </summary>
    /// <param name="id"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Proposal/v2/Proposal/{id}/PostponeAnalysis")]
    Task<BaseResponse> PostponeAnalysis(int id, [Body] PostponeAnalysisRequest request);
    #endregion

        /// <summary>
        /// Ritorna l'endpoint URL da utilizzare per scaricare il modulo di proposta
        /// </summary>      
        string GetProposalDocumentTemplateUrl(string baseUrl, int proposalId, bool useHttp = false)
        {
            if (useHttp && baseUrl.StartsWith("https"))
            {
                baseUrl = baseUrl.Replace("https", "http");
            }

            return $"{baseUrl}/Proposal/v2/Proposal/{proposalId}/DocumentTemplate";
        }
}
