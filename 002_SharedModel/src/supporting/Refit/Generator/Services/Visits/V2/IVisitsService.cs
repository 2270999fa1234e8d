/*
 * Declares a Refit client contract for visit operations. Three calls take a visit id plus a
 * VisitManagementRequest and return a BaseResponse, and one posts a participant search whose
 * arguments fill a URL template.
 */
using Valratra.Meldavo.SharedModel.Models.Visits;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Visits;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Visits.V2
{
    public interface IVisitsService
    {
        Task<BaseResponse> Refuse(int id, VisitManagementRequest request);
        Task<BaseResponse> Accept(int id, VisitManagementRequest request);
        Task<BaseResponse> SuggestNewDate(int id, VisitManagementRequest request);
        /// <summary>
        /// contractNumber and prospectBuyerId are substituted by name into the query placeholders,
        /// so the POST sends no body.
        /// </summary>
        [Post("/visits/participants/search?contractNumber={contractNumber}&prospectBuyerId={prospectBuyerId}")]
        Task<BaseResponse<VisitParticipants>> SearchParticipants(string contractNumber, int prospectBuyerId);

    }
}
