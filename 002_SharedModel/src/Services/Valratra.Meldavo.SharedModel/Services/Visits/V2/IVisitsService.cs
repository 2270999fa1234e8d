using Valratra.Meldavo.SharedModel.Models.Visits;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Visits;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Visits.V2;

public interface IVisitsService
{
    #region Availability

    /// <summary>
    /// Ritorna calendario visite
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Get("/Visit/v2/Visit/Availability")]
    Task<BaseListResponse<VisitTimeSlot>> Availability(
        [Query] ListVisitAvailabilityRequest request);

    #endregion

    #region Calendar

    /// <summary>
    /// Ritorna l'URL del file iCalendar per la visita richiesta.
    /// </summary>
    /// <param name="visitId"></param>
    string VisitCalendarEndpointUrl(string baseUrl, int visitId, bool useHttp = false)
    {
        if (useHttp && baseUrl.StartsWith("https"))
        {
            baseUrl = baseUrl.Replace("https", "http");
        }

        return $"{baseUrl}/visit/v2/visit/{visitId}/calendar";
    }

    #endregion

    #region Detail

    /// <summary>
    /// Ritorna i dettagli della visita
    /// </summary>
    /// <returns></returns>
    [Get("/Visit/v2/Visit/{id}")]
    public Task<BaseResponse<VisitDetail>> Detail(int id);

    #endregion

    #region Schedule

    /// <summary>
    /// Metodo per pianifica una visita esterna come venditore
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Visit/v2/Visit/Schedule")]
    Task<BaseResponse> ScheduleVisit([Body] ScheduleVisitRequest request);

    #endregion

    #region Cancellation

    /// <summary>
    /// Annulla una visita esterna in stato di bozza o attesa approvazione come venditore
    /// </summary>
    /// <param name="id">Id della visita dell' annuncio</param>
    /// <returns></returns>
    [Delete("/Visit/v2/Visit/{id}")]
    Task<BaseResponse> CancelVisit(int id);

    #endregion

    #region Feedback

    /// <summary>
    /// Metodo per creare il feedback di una visita
    /// </summary>
    /// <param name="id">Id della visita</param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Visit/v2/Visit/{id}/Feedback")]
    Task<BaseResponse> CreateFeedback(int id, [Body] CreateVisitFeedbackRequest request);

    #endregion

    #region List

    /// <summary>
    /// Metodo per l'estrazione dellalista delle visite
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Get("/Visit/v2/Visit/List")]
    Task<BaseListResponse<VisitList>> List(ListVisitRequest request);

    #endregion

    #region Visit management

    /// <summary>
    /// Permette di annullare la visita
    /// </summary>
    /// <param name="id"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Visit/v2/Visit/{id}/Cancel")]
    Task<BaseResponse> Cancel(int id, [Body] VisitManagementRequest request);

    /// <summary>
    /// Permette di rifiutare la visita
    /// </summary>
    /// <param name="id"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Visit/v2/Visit/{id}/Refuse")]
    Task<BaseResponse> Refuse(int id, [Body] VisitManagementRequest request);

    /// <summary>
    /// Permette di accettare la visita
    /// </summary>
    /// <param name="id"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Visit/v2/Visit/{id}/Accept")]
    Task<BaseResponse> Accept(int id, [Body] VisitManagementRequest request);

    /// <summary>
    /// Permette di suggerire una nuova data di visita
    /// </summary>
    /// <param name="id"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    [Post("/Visit/v2/Visit/{id}/SuggestNewDate")]
    Task<BaseResponse> SuggestNewDate(int id, [Body] VisitManagementRequest request);

    #endregion

    [Get("/Visit/v2/Visit/SearchParticipants/ContractNumber/{contractNumber}/ProspectBuyerId/{prospectBuyerId}")]
    public Task<BaseResponse<VisitParticipants>> SearchParticipants(
        string contractNumber,
        int prospectBuyerId);
}
