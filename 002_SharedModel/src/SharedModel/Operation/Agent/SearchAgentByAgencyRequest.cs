/*
 * Search filter on one agency over a range from YearFrom to YearTo.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public class SearchByAgencyRequest
    {
        public int AgencyId { get; set; }
        public int YearFrom { get; set; }
        public int YearTo { get; set; }

    }
}
