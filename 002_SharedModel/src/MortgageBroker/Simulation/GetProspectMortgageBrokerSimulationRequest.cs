/*
 * Identifies by id the one simulation to fetch.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation
{
	public class GetProspectMortgageBrokerSimulationRequest
	{
		public int Id { get; set; }
	}
}
