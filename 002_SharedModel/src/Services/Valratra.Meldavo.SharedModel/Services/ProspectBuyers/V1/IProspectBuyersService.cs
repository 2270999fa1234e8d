/*
 * Declares the Refit client for the version 1 prospect buyer API. Each attributed method maps to
 * one HTTP call under /ProspectBuyer/v1/ProspectBuyer. Braced route segments are filled from the
 * arguments with the same names, [Body] arguments are serialized as the request body, and other
 * arguments go to the query string. Results come wrapped in BaseResponse or BaseListResponse,
 * except Calendar, which returns raw text. VisitsCalendarEndpointUrl has a body of its own and
 * sends no request; it only builds a URL.
 */
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.Scraper;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Calendar;
using Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;
using Valratra.Meldavo.SharedModel.Operations.Scraper;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1;

public interface IProspectBuyersService
{
    #region ProspectBuyer

    /// <summary>
    /// The request object has no [Query] attribute, but it is not named in the route and is not a
    /// body, so Refit still flattens its properties into the query string.
    /// </summary>
    [Get("/ProspectBuyer/v1/ProspectBuyer")]
    Task<BaseListResponse<ProspectBuyerItem>> List(ListProspectBuyersRequest request);

    /// <summary>
    /// [Query] turns the properties of the request object into query-string parameters.
    /// </summary>
    [Get("/ProspectBuyer/v1/ProspectBuyer/byContactId")]
    Task<BaseListResponse<ProspectBuyerShortItem>> ListByContactId([Query] ListProspectBuyersByContactIdRequest request);

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}")]
    Task<BaseResponse<ProspectBuyerDetail>> Detail(int id);

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/SummaryDetail")]
    Task<BaseResponse<ProspectBuyerSummaryDetail>> SummaryDetail(int id);

    /// <summary>
    /// Both Update and UpdateStatus return ProspectBuyerDetail, so callers can refresh their copy
    /// from the response without a further call to Detail.
    /// </summary>
    [Patch("/ProspectBuyer/v1/ProspectBuyer/{id}")]
    Task<BaseResponse<ProspectBuyerDetail>> Update(int id, [Body] UpdateProspectBuyerRequest request);

    [Put("/ProspectBuyer/v1/ProspectBuyer/{id}/Status")]
    Task<BaseResponse<ProspectBuyerDetail>> UpdateStatus(int id, [Body] UpdateProspectBuyerStatusRequest request);

    /// <summary>
    /// A null pipelineType leaves the parameter out of the query string.
    /// </summary>
    [Get("/ProspectBuyer/v1/ProspectBuyer/Pipeline")]
    Task<BaseListResponse<ProspectBuyerPipelineTask>> Pipeline([Query] ProspectBuyerPipelineType? pipelineType);

    [Put("/ProspectBuyer/v1/ProspectBuyer/{id}/ForceClientStatus")]
    Task<BaseResponse> ForceClientStatus(int id);

    #endregion

    #region PipelineTask

    [Post("/ProspectBuyer/v1/ProspectBuyer/Pipeline/Tasks")]
    Task<BaseResponse> CreatePipelineTask([Body] CreateProspectBuyerPipelineTaskRequest request);

    /// <summary>
    /// This route takes the pipeline task's own id, not the prospect buyer id used by most other
    /// routes here.
    /// </summary>
    [Post("/ProspectBuyer/v1/ProspectBuyer/Pipeline/Tasks/{id}/Complete")]
    Task<BaseResponse> CompletePipelineTask(int id);
    #endregion


    #region Matches

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Matches")]
    Task<BaseListResponse<ProspectBuyerMatch>> Matches(int id);

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/MatchesNotInterested")]
    Task<BaseListResponse<ProspectBuyerMatch>> MatchesNotInterested(int id);

    #endregion

    #region Visits

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Visits")]
    Task<BaseListResponse<ProspectBuyerVisit>> Visits(int id);

    [Post("/ProspectBuyer/v1/ProspectBuyer/{id}/Visits")]
    Task<BaseResponse> ScheduleVisit(int id, [Body] ScheduleProspectBuyerVisitRequest request);

    /// <summary>
    /// Returns the iCalendar endpoint URL for the visits of the requested prospect buyer.
    /// </summary>
    /// <param name="baseUrl"></param>
    /// <param name="prospectBuyerId"></param>
    /// <param name="useHttp">This parameter is to avoid problems on local environments while testing (cause the project run only on https)</param>
    string VisitsCalendarEndpointUrl(string baseUrl, int prospectBuyerId, bool useHttp = false)
    {
        // Only a baseUrl that starts with "https" and has useHttp set is changed. An "http" base,
        // or a false useHttp, passes through as it is.
        if (useHttp && baseUrl.StartsWith("https"))
        {
            baseUrl = baseUrl.Replace("https", "http");
        }

        return $"{baseUrl}/ProspectBuyer/v1/ProspectBuyer/{prospectBuyerId}/Visits/Calendar";
    }

    #endregion

    #region Proposals

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Proposals")]
    Task<BaseListResponse<ProspectBuyerProposal>> Proposals(int id);

    #endregion

    #region Favorite Prospects

    /// <summary>
    /// Selecting and unselecting share this route and differ only by HTTP verb. matchId picks the
    /// match inside the prospect buyer given by id.
    /// </summary>
    [Post("/ProspectBuyer/v1/ProspectBuyer/{id}/Matches/{matchId}/Favorite")]
    Task<BaseResponse> SelectProspectFromMatch(int id, int matchId, [Body] SelectProspectFromMatchRequest request);

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Matches/Favorite")]
    Task<BaseListResponse<ProspectBuyerSelectedProspect>> GetSelectedProspectsFromMatch(int id);

    [Delete("/ProspectBuyer/v1/ProspectBuyer/{id}/Matches/{matchId}/Favorite")]
    Task<BaseResponse> UnselectProspectFromMatch(int id, int matchId, [Body] UnselectProspectFromMatchRequest request);

    /// <summary>
    /// Discarding uses its own route, so a discarded match is handled apart from the Favorite
    /// routes.
    /// </summary>
    [Post("/ProspectBuyer/v1/ProspectBuyer/{id}/Matches/{matchId}/Discard")]
    Task<BaseResponse> DiscardProspectFromMatch(int id, int matchId, [Body] DiscardProspectFromMatchRequest request);

    #endregion


    #region Contacts

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Contacts")]
    Task<BaseListResponse<ProspectBuyerContact>> ListContacts(int id);

    [Post("/ProspectBuyer/v1/ProspectBuyer/{id}/Contacts")]
    Task<BaseResponse> CreateContact(int id, [Body] CreateProspectBuyerContactRequest request);

    #endregion

    #region Transaction

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Transaction")]
    Task<BaseResponse<ProspectBuyerTransactioDetail>> Transaction(int id);

    [Put("/ProspectBuyer/v1/ProspectBuyer/{id}/Transaction")]
    Task<BaseResponse> UpdateTransaction(int id, [Body] UpdateProspectBuyerTransactionRequest request);

    #endregion

    #region Documents

    [Post("/ProspectBuyer/v1/ProspectBuyer/{id}/Document")]
    Task<BaseResponse<int>> SaveDocument(int id, [Body] CreateProspectBuyerDocumentRequest request);

    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Document/List")]
    Task<BaseListResponse<ProspectBuyerDocument>> GetDocuments(int id, [Query] ListProspectBuyerDocumentsRequest request);

    /// <summary>
    /// The docId is always paired with the owning prospect buyer id in the route, both here and in
    /// DeleteDocument.
    /// </summary>
    [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Document/{docId}/Detail")]
    Task<BaseResponse<ProspectBuyerDocumentDetail>> GetDocument(int id, int docId);

    [Delete("/ProspectBuyer/v1/ProspectBuyer/{id}/Document/{docId}")]
    Task<BaseResponse> DeleteDocument(int id, int docId);

    #endregion

    #region ReferenceData

    [Get("/ProspectBuyer/v1/ProspectBuyer/BuyersStatus")]
    Task<BaseListResponse<ProspectStatus>> BuyersStatus();

    #endregion

    #region Scraper

    [Post("/ProspectBuyer/v1/ProspectBuyer/ScrapLink")]
    Task<BaseResponse<ScrapeerResult>> ScrapLink([Body] ScraperRequest request);

    #endregion

    #region Calendar iCal

    /// <summary>
    /// The response body is returned as a plain string with no BaseResponse envelope, so there is
    /// no Status to check.
    /// </summary>
    [Post("/ProspectBuyer/v1/ProspectBuyer/Calendar")]
    Task<string> Calendar([Body] GenerateCalendarRequest request);

    #endregion

    #region Contact Search

    [Get("/ProspectBuyer/v1/ProspectBuyer/ContactSearch")]
    Task<BaseListResponse<ProspectBuyerContact>> ContactSearch([Query] SearchProspectBuyerContactRequest request);

    #endregion

    #region ForceMatching

    /// <summary>
    /// The route placeholder is named prospectBuyerId, so it must match the argument name for Refit
    /// to fill it.
    /// </summary>
    [Post("/ProspectBuyer/v1/ProspectBuyer/ForceMatching/{prospectBuyerId}")]
    Task<BaseResponse> ForceMatching(int prospectBuyerId);

    #endregion
}
