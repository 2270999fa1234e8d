/*
 * Creates a sell lead from a client describing a property: contact details and consent flags,
 * business and property type ids, optional room, area and location figures, build year, energy
 * rating, and flags for wanting contact and a detailed evaluation.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Lead
{
    public class LeadSellCreateRequest
    {
        public long? MemberId { get; set; }
        public int MasterId { get; set; }
        public string ClientName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }

        public bool ContactRequestByAgency { get; set; }

        public bool ContactRequestByMaster { get; set; }

        public string ClientNetworkInfo { get; set; }
        public int BusinessTypeId { get; set; }
        public int PropertyTypeId { get; set; }
        /// <summary>
        /// The optional figures are nullable, so an unanswered field stays null instead of reading
        /// as zero; ParkingSlots is not nullable and reads 0 when it is left out.
        /// </summary>
        public int? TotalBedrooms { get; set; }
        public int? TotalWC { get; set; }
        public decimal? NetArea { get; set; }
        public decimal? GrossArea { get; set; }
        public decimal? PlotArea { get; set; }
        public string PropertyAddress { get; set; }
        public string PropertyAddressPostalCode { get; set; }
        public string PropertyAddressLocality { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public int? BuiltYear { get; set; }
        public string EnergyPerformanceCertificateRating { get; set; }

        public bool WantToBeContacted { get; set; }
        public bool MakeDetailedEvaluation { get; set; }
        public string LeadSourceTypeName { get; set; }
        /// <summary>
        /// Agent and agency are referenced here by SEO id strings, not by numeric ids.
        /// </summary>
        public string AgentSeoId { get; set; }
        public string AgencySeoId { get; set; }
        public int ParkingSlots { get; set; }
    }
}
