/*
 * A Refit client that sends free text to the OpenAI v1 route and gets back a ListMlsRequest search
 * filter.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.OpenAI.V1
{
    public interface IOpenAIService
    {
        /// <summary>
        /// The text fills a path segment, so Refit escapes it.
        /// </summary>
        [Get("/OpenAI/v1/OpenAI/GetMLSSearchFilter/{text}")]
        Task<BaseResponse<ListMlsRequest>> GetMLSSearchFilter(string text);
    }
}
