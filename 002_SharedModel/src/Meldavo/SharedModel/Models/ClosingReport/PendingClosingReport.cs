/*
 * One pending closing report for an agency. Month and Year are nullable, so a report can lack a
 * period; ReportUrl is a plain string.
 */
namespace Valratra.Meldavo.SharedModel.Models.ClosingReport
{
    public class PendingClosingReport
    {
        public int Id { get; set; }
        public int AgencyId { get; set; }
        public string AgencyName { get; set; }
        public int? Month { get; set; }
        public int? Year { get; set; }
        public string ReportUrl { get; set; }
    }
}
