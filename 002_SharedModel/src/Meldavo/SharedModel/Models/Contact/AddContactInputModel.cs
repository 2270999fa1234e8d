/*
 * Input for creating a contact. Almost every field is nullable, so a caller can send only the
 * values it has; Public is a plain bool and defaults to false when omitted.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Contact
{
    public class AddContactInputModel
    {
        /// <summary>
        /// ImpersonatorUserId is the only string not marked nullable, though nothing in this type
        /// enforces a value.
        /// </summary>
        public string ImpersonatorUserId { get; set; }

        public string? EntityTypeId { get; set; }

        public string? ContactTypeCSV { get; set; }

        /// <summary>
        /// The email and telephone lists use models that carry create, update and delete flags for
        /// each item.
        /// </summary>
        public List<EmailModel>? EmailList { get; set; }

        public List<TelephoneModel>? TelephoneList { get; set; }

        public int? ContactOriginId { get; set; }

        public int? ContactOriginCanalId { get; set; }

        public int? LeadSourceTypeId { get; set; }

        public string? Name { get; set; }

        public bool Public { get; set; }

        public string? QuickOverview { get; set; }

        public string? AgentId { get; set; }

        public string? ContactOriginReference { get; set; }

        public string? FiscalIdNumber { get; set; }

        public DateTime? BirthDate { get; set; }

        public string? StreetName { get; set; }

        public string? BuildingNumber { get; set; }

        public string? City { get; set; }

        public string? PostalCode { get; set; }

        /// <summary>
        /// HasConsentRgpd is a nullable bool, so unknown consent stays distinct from an explicit
        /// false.
        /// </summary>
        public bool? HasConsentRgpd { get; set; }

        public string? IdentityNumber { get; set; }

        public DateTime? IdentityExpirationDate { get; set; }
    }
}
