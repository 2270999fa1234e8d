/*
 * Declares the asynchronous operations on a mortgage-broker prospect's simulation: fetching one by
 * id, creating or updating one from a request, and running a calculation request. All four return
 * a ProspectMortgageBrokerSimulationItem wrapped in a BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

public interface IProspectMortgageBrokerSimulationService
{
    Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Get(int id);

    Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Create(CreateProspectMortgageBrokerSimulationRequest request);

    Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Update(UpdateProspectMortgageBrokerSimulationRequest request);

    Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> Simulate(CalculateProspectMortgageBrokerSimulationRequest request);
}
