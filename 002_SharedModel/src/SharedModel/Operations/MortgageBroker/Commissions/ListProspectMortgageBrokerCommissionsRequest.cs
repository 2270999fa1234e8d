/*
 * Filter for listing commissions: a required year plus optional bank and agency ids.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions
{
    public interface IListProspectMortgageBrokerCommissionsRequest
    {
        public int Year { get; set; }
        public int? BankId { get; set; }
        public int? AgencyId { get; set; }
    }
}
