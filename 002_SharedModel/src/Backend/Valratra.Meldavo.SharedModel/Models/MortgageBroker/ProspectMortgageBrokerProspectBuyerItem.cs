/*
 * Describes a buyer prospect as seen from a mortgage broker process. It holds the linked contact,
 * agency and agent, and the property type and sub type with their resource key names. It also
 * holds ranges for price, rooms and area, the wanted zones, the property owner and the prospect
 * status.
 */
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
    public class ProspectMortgageBrokerProspectBuyerItem
    {
        public Contact Contact { get; set; }
        public Agency Agency { get; set; }
        public INetUser Agent { get; set; }
        public int Id { get; set; }
        public string PropertyType { get; set; }
        public string PropertyTypeResourceKeyName { get; set; }
        public string PropertySubType { get; set; }
        public string PropertySubTypeResourceKeyName { get; set; }
        public string Classification { get; set; }
        /// <summary>
        /// Each range is a nullable From and To pair, and the class does not check that From is not
        /// above To.
        /// </summary>
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }
        public int? AreaFrom { get; set; }
        public int? AreaTo { get; set; }
        public string[] Zones { get; set; }
        public Contact PropertyOwner { get; set; }
        public ProspectStatus Status { get; set; }
    }
}
