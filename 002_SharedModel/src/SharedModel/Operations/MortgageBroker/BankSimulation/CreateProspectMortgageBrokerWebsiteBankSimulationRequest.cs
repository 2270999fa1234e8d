/*
 * Extends the bank simulation request with master, agency, contact and prospect fields, an
 * RGPDChecked flag and ClientNetworkInfo text, so an implementer must also supply every inherited
 * member.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation
{
    public interface ICreateProspectMortgageBrokerWebsiteBankSimulationRequest : ICreateProspectMortgageBrokerBankSimulationRequest
    {
        int? MasterId { get; set; }
        int? AgencyId { get; set; }
        string ContactName { get; set; }
        string ContactEmail { get; set; }
        string ContactPhone { get; set; }
        int? ProspectId { get; set; }
        bool? RGPDChecked { get; set; }
        string ClientNetworkInfo { get; set; }
    }
}
