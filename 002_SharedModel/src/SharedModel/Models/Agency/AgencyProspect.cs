/*
 * Listing summary for an agency view: prospect, master and type ids, price, optional room counts
 * and areas, an AddressBO, a title, the listing agent's identity and contact strings, and virtual
 * open house settings.
 */
using Valratra.Meldavo.SharedModel.Models.Address;

namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class AgencyProspect
    {
        public int ProspectId { get; set; }

        public int MasterId { get; set; }
        public int BusinessTypeId { get; set; }
        public int PropertyTypeId { get; set; }
        /// <summary>
        /// Sub-type is nullable while the business and property type ids are not, so only the
        /// sub-type can be absent.
        /// </summary>
        public int? PropertySubTypeId { get; set; }
        public decimal Price { get; set; }
        public int? TotalBedrooms { get; set; }
        public int? TotalBathrooms { get; set; }
        public AddressBO Address { get; set; }
        public decimal? AreaGross { get; set; }
        public decimal? AreaNet { get; set; }
        public string Title { get; set; }
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public string AgentEmail { get; set; }
        public string AgentPhoto { get; set; }
        public string AgentSEOId { get; set; }
        public string AgentMySite { get; set; }
        public string Phone { get; set; }
        public string Photo { get; set; }
        public string ContractNumber { get; set; }
        /// <summary>
        /// Nullable flag; the URL below is a separate string and nothing here links the two.
        /// </summary>
        public bool? IsVirtualOpenHouse { get; set; }
        public string VirtualOpenHouseUrl { get; set; }
    }
}
