/*
 * Dashboard row for one contract with its photo, contract number, start date and a DaysExclusive
 * count.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard
{
    public class LeadsManagementProspectExclusiveYes
    {
        public string Photo { get; set; }
        public string ContractNumber { get; set; }
        public DateTime StartDate { get; set; }
        public int DaysExclusive { get; set; }
    }
}
