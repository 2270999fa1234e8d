/*
 * A Refit client that lists MortgageBroker v1 pipeline entries from a single GET route.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerPipelineService
    {
        /// <summary>
        /// The request has no attribute and no route placeholder, so Refit sends its non-null
        /// public properties as query string values.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerPipeline")]
        Task<BaseListResponse<ProspectMortgageBrokerPipeline>> List( ListProspectMortgageBrokerPipelineRequest request);
    }
}
