/*
 * Describes a seller prospect and its property for a mortgage broker process. It holds the
 * identity and reference, price, and room, bathroom, area and garage counts. It also holds the
 * commission rate and amount, a photo, the owner, the type names with their resource keys, and the
 * agency contact.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
    public class ProspectMortgageBrokerProspectSellerItem
    {
        public int Id { get; set; }
        public int PropertyId { get; set; }
        public string Title { get; set; }
        public decimal? Price { get; set; }
        public string ProspectStatus { get; set; }
        public string ReferenceNumber { get; set; }
        public string BusinessType { get; set; }
        public int? TotalRooms { get; set; }
        public int? TotalBedrooms { get; set; }
        public int? TotalWC { get; set; }
        public int? TotalHalfWC { get; set; }
        public decimal? NetArea { get; set; }
        public decimal? GrossArea { get; set; }
        public int? TotalGarages { get; set; }
        /// <summary>
        /// CommissionRate and CommissionAmount are stored side by side, and here neither is derived
        /// from the other or from Price.
        /// </summary>
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
        public PropertyPhotoItem PropertyPhoto { get; set; }
        public Contact Owner { get; set; }
        public string PropertyTypeNameResourceKeyName { get; set; }
        public string PropertyTypeName { get; set; }
        public string PropertySubTypeNameResourceKeyName { get; set; }
        public string PropertySubTypeName { get; set; }
        public AgencyContact AgencyContact { get; set; }
    }
}
