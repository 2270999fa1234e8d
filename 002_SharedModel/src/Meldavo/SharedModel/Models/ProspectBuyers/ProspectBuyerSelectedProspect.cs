/*
 * Describes a prospect a buyer has selected. It holds the prospect's title, photo, type, agent,
 * property size, price and contract number, the buyer contact's details, master id and agent SEO
 * string, and the property address as a nested PropertyAddress.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerSelectedProspect
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentName { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public string ProspectContractNumber { get; set; }
        public decimal? ProspectSellingPrice { get; set; }
        /// <summary>
        /// Here the buyer contact id is an int, whereas ProposalDetail keeps ProspectBuyerContactId
        /// as a string.
        /// </summary>
        public int ProspectBuyerContactId { get; set; }
        public string ProspectBuyerContactName { get; set; }
        public string ProspectBuyerContactEmail { get; set; }
        public string ProspectBuyerContactPhone { get; set; }
        public string ProspectBuyerAgentSEO { get; set; }
        public int ProspectBuyerMasterId { get; set; }

        /// <summary>
        /// Null until assigned; no initializer creates the address.
        /// </summary>
        public PropertyAddress ProspectPropertyAddress { get; set; }
    }

    public class PropertyAddress
    {
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string Locality { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// The coordinates are nullable doubles, so an address without a position can leave them
        /// null.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string FloorNumber { get; set; }
        public string City { get; set; }
        public int? CountryId { get; set; }
        /// <summary>
        /// FullAddress is a separate string that nothing here builds from the parts above, so
        /// keeping it consistent with them is up to whoever fills it.
        /// </summary>
        public string FullAddress { get; set; }
    }
}
