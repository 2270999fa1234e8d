/*
 * Flat row for one prospect on the lead dashboard, with photos, contract number, start date,
 * agent, agency and a lead count.
 */
namespace Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard
{
    public class LeadsManagementProspect
    {
        public string Photo { get; set; }
        public string ContractNumber { get; set; }
        public DateTime StartDate { get; set; }
        public string AgentPhoto { get; set; }
        public string AgentName { get; set; }
        public string Agency { get; set; }
        public int NumberLeads { get; set; }
    }
}
