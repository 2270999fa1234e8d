/*
 * Flat record for a lead alert: lead id with request and source type ids and resource key names,
 * the client's contact text, the listing's type, price, photo and address parts, agency ids and
 * names for the lead, the prospect and the origin, and optional search ranges and size figures. It
 * has no logic, so every field holds only what the code filling it assigns.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Alerts.Agent
{
    public class LeadAgentModel
    {
        public int LeadId { get; set; }
        /// <summary>
        /// Request type id is nullable while source type id is not, so only the request type can be
        /// absent.
        /// </summary>
        public int? LeadRequestTypeId { get; set; }
        public string LeadRequestTypeResourceKeyName { get; set; }
        public int LeadSourceTypeId { get; set; }
        public string LeadSourceTypeResourceKeyName { get; set; }
        public DateTime? Date { get; set; }
        public string AgentId { get; set; }
        public string ContractNumber { get; set; }
        public string ClientName { get; set; }
        public string ClientEmail { get; set; }
        public string ClientPhone { get; set; }
        public string ClientMessage { get; set; }

        public string BusinessType { get; set; }
        public string PropertyType { get; set; }
        public decimal Price { get; set; }
        public string MainPhoto { get; set; }
        public string Address { get; set; }
        public string BuildingNumber { get; set; }
        public string Locality { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public int? ContactId { get; set; }
        public int? AgencyId { get; set; }
        public string ?AgencyName { get;  set; }
        public int ProspectAgencyId { get; set; }
        public string ProspectAgencyName { get; set; }
        public string CasafariReportGeneratorUrl { get; set; }
        public int SendReferenceId { get; set; }

       
        public int ProspectBuyerId { get; set; }

      
        public string OriginAgencyName { get; set; }
       

        public string OriginAgentName { get; set; }

        public string OriginAgentPhoto { get; set; }

        /// <summary>
        /// Each range bound is nullable and independent; nothing here checks that a From value is
        /// not above its To value.
        /// </summary>
        public decimal ?PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }
        public string Title { get; set; }
        public int? TotalBedrroms { get; set; }
        public int? TotalWC { get; set; }
        public decimal? TotalNetArea { get; set; }
    }
}
