/*
 * Groups the lead dashboard summary into one object that callers fill in. Most figures reuse the
 * same shape of a total plus per-period counts. The source breakdown, top prospect and exclusive
 * contract are each a single object, not a list. The class only holds values and computes nothing.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard
{
    public class LeadsManagementResume
    {
       
        // Leads Tráfego Ano
        public LeadsManagementResumeByPeriodResult LeadsCurrentYear { get; set; }

        // Leads Tráfego Mês
        public LeadsManagementResumeByPeriodResult LeadsCurrentMonth { get; set; }

        // Contratos com Casa Ex = Sim
        public LeadsManagementResumeByPeriodResult LeadsExclusiveCasaYesResume { get; set; }

        /// <summary>
        /// Holds one source entry: its name, id, count and a display color string.
        /// </summary>
        public LeadsManagementResumeBySourceResult LeadsBySource { get; set; }

        // Top 3 Agências em Crescimento (vs mês passado)
        public LeadsManagementResumeByPeriodResult LeadsTopAgenciesResume { get; set; }

        public LeadsManagementResumeByPeriodResult LeadsPerHourResume { get; set; }

        // Top 10 Em Destaque
        public LeadsManagementProspect LeadsTopProspects { get; set; }

        // Contratos com Casa Ex = Sim
        public LeadsManagementProspectExclusiveYes LeadsProspectExclusiveYes { get; set; }
    }

    public class LeadsManagementResumeByPeriodResult
    {
        public int Total { get; set; }
        /// <summary>
        /// Keys are plain ints whose meaning depends on the figure being filled. The dictionary is
        /// null until it is assigned.
        /// </summary>
        public Dictionary<int, int> TotalByPeriod { get; set; }
    }

    public class LeadsManagementResumeBySourceResult
    {
        public string SourceName { get; set; }
        public int SourceId { get; set; }
        public int Count { get; set; }
        public string Color { get; set; }
    }
}
