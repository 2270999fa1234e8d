/*
 * Requests the lead dashboard resume for one master and agency, with an optional day count.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Lead
{
    public class LeadDashboardResumeRequest
    {
        public int? Days { get; set; }
        public int MasterId { get; set; }
        public int AgencyId { get; set; }
    }
}
