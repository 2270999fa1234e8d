/*
 * Declares the Refit contract for the match endpoints. Refit builds the HTTP client from these
 * attributes, and each result arrives wrapped in a BaseResponse or BaseListResponse envelope.
 */
using Valratra.Meldavo.SharedModel.Models.Match;
using Valratra.Meldavo.SharedModel.Models.Prospects;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Match;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Match.V1
{
    public interface IMatchService
    {
        /// <summary>
        /// Because a GET has no body, Refit spreads the request object's properties into the query
        /// string.
        /// </summary>
        [Get("/Match/v1/Match/List")]
        Task<BaseListResponse<MatchItem>> MatchList(ListMatchRequest request);
        [Get("/Match/v1/Match/ListBuyers")]
        Task<BaseListResponse<MatchBuyer>> ListBuyers();

        /// <summary>
        /// The buyerId argument fills the {buyerId} placeholder by name, so renaming the parameter
        /// breaks the route binding.
        /// </summary>
        [Get("/Match/v1/Match/MatchedBuyer/{buyerId}")]
        Task<BaseListResponse<MatchBuyer>> MatchedBuyer(int buyerId);

        [Get("/Match/v1/Match/MatchedProspectList")]
        Task<BaseListResponse<MatchBuyer>> MatchedProspectList();

        [Post("/Match/v1/Match/CountUnWatchedMatches")]
        Task<BaseResponse<string>> CountUnWatchedMatches(DateTime lastSeenMatchDate);

        [Get("/Match/v1/Match/{id}/Matches")]
        Task<BaseListResponse<ProspectMatch>> Matches(int id);
    }
}
