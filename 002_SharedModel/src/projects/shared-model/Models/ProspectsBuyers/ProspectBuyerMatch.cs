/*
 * Holds the buyer-side view of a match between a listed property and a buyer search. It carries
 * both ids, an optional date, property summary fields prefixed with Prospect, and the buyer
 * contact's details. ProspectBusinessTypeId is a string here, while Prospect holds BusinessTypeId
 * as an int.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerMatch
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public int ProspectBuyerId { get; set; }
        public DateTime? Date { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentName { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public string ProspectContractNumber { get; set; }
        /// <summary>
        /// ProspectSellingPrice is nullable, unlike Prospect.Price, so an unknown price reads null
        /// rather than 0.
        /// </summary>
        public decimal? ProspectSellingPrice { get; set; }
        public int ProspectBuyerContactId { get; set; }
        public string ProspectBuyerContactName { get; set; }
        public string ProspectBuyerContactEmail { get; set; }
        public string ProspectBuyerContactPhone { get; set; }
        public int MatchedProspectBuyer { get; set; }
    }
}
