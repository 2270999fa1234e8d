using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ProspectContract;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.ProspectContract.V2
{
        public interface IProspectContractService
        {
            /// <summary>
            /// GetAll previousContracts
            /// </summary>
            [Get("/ProspectContract/v2/ProspectContract/GetAll")]
            Task<BaseListResponse<ProspectContractModel>> GetAll();

            /// <summary>
            /// GetById a prospectContract
            /// </summary>
            [Get("/ProspectContract/v2/ProspectContract/GetById/{id}")]
            Task<BaseResponse<ProspectContractModel>> GetById(int id);

            /// <summary>
            /// Create a prospectContract
            /// </summary>
            /// <param name="request">Request with new prospectContract informations</param>
            [Post("/ProspectContract/v2/ProspectContract/Create")]
            Task<BaseResponse<int>> Create([Body] ProspectContractModel request);

            /// <summary>
            /// Update a prospectContract
            /// </summary>
            /// <param name="request">Request with the informations of the prospectContract to be updated</param>
            [Put("/ProspectContract/v2/ProspectContract/Update")]
            Task<BaseResponse<int>> Update([Body] ProspectContractModel request);

            /// <summary>
            /// Delete a prospectContract
            /// </summary>
            /// <param name="id">ProspectContract ID</param>
            [Delete("/ProspectContract/v2/ProspectContract/Delete/{id}")]
            Task<BaseResponse> Delete(int id);
        }
}
