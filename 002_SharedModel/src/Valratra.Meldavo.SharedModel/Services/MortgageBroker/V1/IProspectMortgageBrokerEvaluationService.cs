/*
 * A Refit HTTP client for MortgageBroker v1 evaluation records. It reads one record by id, creates
 * one and gets back an int, posts an evaluation request, and updates a record by id. Refit builds
 * the implementation from the attributes.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerEvaluationService
    {
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerEvaluation/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerEvaluation>> Get(int id);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerEvaluation")]
        Task<BaseResponse<int>> Post([Body] CreateProspectMortgageBrokerEvaluationRequest request);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerEvaluation/EvaluationRequest")]
        Task<BaseResponse> EvaluationRequest(CreateProspectMortgageBrokerRequestEvaluationRequest request);

        /// <summary>
        /// The id goes into the path and the request goes in the JSON body; the response carries no
        /// payload.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBrokerEvaluation/{id}")]
        Task<BaseResponse> Put(int id, [Body] UpdateProspectMortgageBrokerEvaluationRequest request);
    }
}
