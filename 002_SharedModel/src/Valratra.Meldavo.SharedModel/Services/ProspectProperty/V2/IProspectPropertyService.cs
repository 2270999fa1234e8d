using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ProspectProperty;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2
{
        public interface IProspectPropertyService
        {
            /// <summary>
            /// GetAll previousProperty
            /// </summary>
            [Get("/ProspectProperty/v2/ProspectProperty/GetAll")]
            Task<BaseListResponse<ProspectPropertyModel>> GetAll();

            /// <summary>
            /// GetById a prospectProperty
            /// </summary>
            [Get("/ProspectProperty/v2/ProspectProperty/GetById/{id}")]
            Task<BaseResponse<ProspectPropertyModel>> GetById(int id);

            /// <summary>
            /// Create a prospectProperty
            /// </summary>
            /// <param name="request">Request with new prospectProperty informations</param>
            [Post("/ProspectProperty/v2/ProspectProperty/Create")]
            Task<BaseResponse<int>> Create([Body] ProspectPropertyModel request);

            /// <summary>
            /// Update a prospectProperty
            /// </summary>
            /// <param name="request">Request with the informations of the property to be updated</param>
            [Put("/ProspectProperty/v2/ProspectProperty/Update")]
            Task<BaseResponse<int>> Update([Body] ProspectPropertyModel request);

            /// <summary>
            /// Delete a prospectProperty
            /// </summary>
            /// <param name="id">Property ID</param>
            [Delete("/ProspectProperty/v2/ProspectProperty/Delete/{id}")]
            Task<BaseResponse> Delete(int id);
        }
}
