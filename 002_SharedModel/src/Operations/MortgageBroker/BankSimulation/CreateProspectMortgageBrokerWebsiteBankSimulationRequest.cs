/*
 * Extends the bank simulation request with master and agency ids, contact name, email and phone, a
 * prospect id, an RGPDChecked flag and a client network info string. It also implements its own
 * website request interface.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;

public class CreateProspectMortgageBrokerWebsiteBankSimulationRequest : CreateProspectMortgageBrokerBankSimulationRequest, ICreateProspectMortgageBrokerWebsiteBankSimulationRequest

{
    public int? MasterId { get; set; }
    public int? AgencyId { get; set; }
    public string? ContactName { get; set; }

    public string? ContactEmail { get; set; }

    public string? ContactPhone { get; set; }

    public int? ProspectId { get; set; }
    public bool? RGPDChecked { get; set; }
    public string? ClientNetworkInfo { get; set; }
}
