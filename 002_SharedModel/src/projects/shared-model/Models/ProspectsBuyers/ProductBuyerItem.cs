/*
 * Holds a list row for a buyer search. It shows names rather than ids for type, orientation and
 * view, the same From/To ranges as ProspectBuyerDetail, the agent and status, and the chosen
 * zones.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerItem
    {
        public int Id { get; set; }
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        public string PropertyTypeName { get; set; }
        public string BusinessBuyerTypeName { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }
        public int? AreaFrom { get; set; }
        public int? AreaTo { get; set; }
        public string PropertyOrientationTypeName { get; set; }
        public string PropertyViewTypeName { get; set; }

        public string AgencyName { get; set; }
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        /// <summary>
        /// ProspectStatusId is nullable here but a plain int in ProspectBuyerDetail, so a row can
        /// lack a status id while the detail record reads 0.
        /// </summary>
        public int? ProspectStatusId { get; set; }
        public string ProspectStatusName { get; set; }
        public string AgentPhotoUrl { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// This property shares its name with its element type and holds a list of zones, not a
        /// single zone.
        /// </summary>
        public List<ProspectBuyerLocationZone> ProspectBuyerLocationZone { get; set; }

    }
}
