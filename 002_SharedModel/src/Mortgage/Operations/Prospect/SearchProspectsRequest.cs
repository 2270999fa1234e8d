/*
 * Narrower prospect search on BaseRequest with a search key, contract number, agency and agent. It
 * adds optional From/To bounds for rooms, price, and gross and net area. Each bound is nullable,
 * so a one-sided range is allowed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class SearchProspectsRequest : BaseRequest
    {
        public string SearchKey { get; set; }
        public string ContractNumber { get; set; }
        public int? AgencyId { get; set; }
        public string AgentId { get; set; }
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public decimal? AreaGrossFrom { get; set; }
        public decimal? AreaGrossTo { get; set; }
        public decimal? AreaNetTo { get; set; }
        public decimal? AreaNetFrom { get; set; }
    }
}
