/*
 * Summarizes one contact for display: identity, company, photo, address and social links. It also
 * covers the last prospect status and price, open task count, origin, lead source, and lists of
 * types, emails and telephones.
 */
using System;
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Models.Address;

namespace Valratra.Meldavo.SharedModel.Models.Contact
{
    public class ContactResume
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string EntityType { get; set; }
        public string QuickOverview { get; set; }
        /// <summary>
        /// LastContact, LastBusinessMediumPrice and TotalUncompletedTasks are nullable, so a
        /// missing value differs from zero.
        /// </summary>
        public DateTime? LastContact { get; set; }
        public int? CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Photo { get; set; }
        public AddressBO Address { get; set; }
        public string FacebookUrl { get; set; }
        public string LinkedInUrl { get; set; }
        public string TwitterUrl { get; set; }
        public decimal? LastBusinessMediumPrice { get; set; }
        public int? LastProspectStatusId { get; set; }
        public string LastProspectStatusName { get; set; }
        public int? TotalUncompletedTasks { get; set; }
        /// <summary>
        /// Origin canal, origin and lead source each appear as a nullable id paired with a name.
        /// OriginReference is a separate free string.
        /// </summary>
        public int? OriginCanalId { get; set; }
        public string OriginCanalName { get; set; }
        public int? OriginId { get; set; }
        public string OriginName { get; set; }
        public int? LeadSourceTypeId { get; set; }
        public string LeadSourceTypeName { get; set; }
        public string OriginReference { get; set; }
        public List<ContactType> Types { get; set; }
        public List<ContactEmail> Emails { get; set; }
        public List<ContactTelephone> Telephones { get; set; }
        public bool RegisteredInC21App { get; set; }
    }

    public class ContactType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// ContactTelephone requires a TypeId, while ContactEmail leaves EmailTypeId nullable, so an
    /// email can have no type.
    /// </summary>
    public class ContactTelephone
    {
        public string Number { get; set; }
        public int TypeId { get; set; }
    }

    public class ContactEmail
    {
        public string EmailAddress { get; set; }
        public int? EmailTypeId { get; set; }
    }
}
