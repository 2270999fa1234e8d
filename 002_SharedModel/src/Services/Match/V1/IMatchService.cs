/*
 * Refit client for match endpoints; both GET calls send the interface's subscription header plus
 * an authorization header, with their arguments in the query string.
 */
using Valratra.Meldavo.SharedModel.Models.Prospects;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Common;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Match.V1;

[Headers(IHttpService.SubscriptionKey)]
public interface IMatchService : IHttpService
{
    /// <summary>
    /// The count comes back as a nullable string.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/Match/Match/CountUnWatchedMatches")]
    Task<BaseResponse<string?>> CountUnWatchedMatches(DateTime lastSeenMatchDate);
    
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/Match/Match/Matches")]
    Task<BaseListResponse<ProspectMatch>> Matches(int id);
}
