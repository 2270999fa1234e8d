using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Agent.V2;

public interface IAgentService
{
    #region Lista agenti

    /// <summary>
    /// Ritorna l'elenco degli agenti 
    /// </summary>
    [Get("/Agent/v2/Agent")]
    Task<BaseListResponse<AgentItem>> Agents(ListAgentsRequest request);

    #endregion

    #region Classifiche

    /// <summary>
    /// Ritorna informazioni (descrizione, istruzioni, premi) relative alle classifiche
    /// </summary>
    [Get("/Widget/v1/WidgetAgent/AgentRankingInfo")]
    Task<BaseResponse<AgentRankingInfo>> AgentRankingInfo();

    #endregion

    #region Pagamento
    /// <summary>
    /// Ritorna True se l'utente ha un abbonamento valido alla data richiesta
    /// </summary>      
    [Get("/Agent/v2/Agent/{id}/ValidSubscription")]
    Task<BaseResponse<bool>> HasValidSubscription(string id, [Query] AgentValidSubscriptionRequest request);

    #endregion

    #region Lista agenti filtrati
    /// <summary>
    /// Ritorna l'elenco degli agenti per filtri 
    /// </summary>
    [Get("/Agent/v2/Agent/ListByFilter")]
    Task<BaseListResponse<AgentItem>> ListByFilter(ListAgentsRequest request);

    #endregion

    #region Agente corrente

    /// <summary>
    /// Ritorna l'agente corrente
    /// </summary>
    [Get("/Agent/v2/Agent/Current")]
    Task<BaseResponse<AgentInfo>> Current();

    #endregion

    #region Ranking position
    /// <summary>
    /// Ritorna la posizione nella classifica (Certificazione + IGI) dell'agente corrente
    /// </summary>
    /// <returns></returns>
    [Get("/Agent/v2/Agent/RankingPosition/{id}")]
    Task<BaseResponse<int>> RankingPosition(string id);

    #endregion

    #region Premio agente

    /// <summary>
    /// Ritorna il Premio dell'agente
    /// </summary>
    [Get("/Agent/v2/Agent/GetAgentAward")]
    Task<BaseResponse<string>> GetAgentAward();

    #endregion

    #region Aziendale

    [Get("/Agent/v2/Agent/GetAll")]
    Task<BaseListResponse<AgentModel>> GetAll();

    [Get("/Agent/v2/Agent/GetById/{id}")]
    Task<BaseResponse<AgentModel>> GetById(string id);

    [Get("/Agent/v2/Agent/GoalDiploma/{id}")]
    Task<BaseResponse<FileInformationModel>> GetGoalDiploma(string id);

    [Post("/Agent/v2/Agent/Create")]
    Task<BaseResponse<int>> Create([Body] AgentModel request);

    [Put("/Agent/v2/Agent/Update")]
    Task<BaseResponse<int>> Update([Body] AgentModel request);

    [Delete("/Agent/v2/Agent/Delete/{id}")]
    Task<BaseResponse> Delete(string id);

    #endregion

    #region Ruoli

    /// <summary>
    /// Restituisce le agenzie associate all'agente
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [Get("/Agent/v2/Agent/{id}/GetAgencies")]
    Task<BaseListResponse<AgencyModel>> GetAgencies(string id);

    #endregion

    #region Update Agent FiscalNumber
    [Put("/Agent/v2/Agent/UpdateAgentFiscalIdNumber")]
    Task<BaseResponse> UpdateAgentFiscalNumberId([Body] UpdateAgentFiscalNumberRequest request);

    #endregion

    #region Calendar iCal

    /// <summary>
    /// Returns the iCalendar endpoint URL for the requested agent.
    /// </summary>
    /// <param name="baseUrl"></param>
    /// <param name="agentId"></param>
    /// <param name="useHttp">This parameter is to avoid problems on local environments while testing (cause the project run only on https)</param>
    string AgentCalendarEndpointUrl(string baseUrl, int agentId, bool useHttp = false)
    {
        if (useHttp && baseUrl.StartsWith("https"))
        {
            baseUrl = baseUrl.Replace("https", "http");
        }

        return $"{baseUrl}/agent/v2/agent/{agentId}/calendar";
    }

    #endregion
}
