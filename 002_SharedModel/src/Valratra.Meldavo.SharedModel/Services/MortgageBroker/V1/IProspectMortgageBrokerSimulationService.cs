/*
 * A Refit client for simulations. Reading, creating, updating and simulating all return the same
 * item type, so callers can handle any of the four results alike. Only Get takes the id in the
 * path.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerSimulationService
    {
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerSimulation/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Get(int id);
        
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerSimulation")]
        Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Create([Body] CreateProspectMortgageBrokerSimulationRequest request);

        /// <summary>
        /// Unlike Get, this route has no id placeholder, so nothing in the URL names the simulation
        /// being updated.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBrokerSimulation")]
        Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Update([Body] UpdateProspectMortgageBrokerSimulationRequest request);

        /// <summary>
        /// Simulate posts a separate calculate request to its own /Simulate sub-route.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerSimulation/Simulate")]
        Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Simulate([Body] CalculateProspectMortgageBrokerSimulationRequest request);
    }
}
