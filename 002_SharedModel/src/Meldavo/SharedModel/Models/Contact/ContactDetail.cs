/*
 * Holds a contact's detailed profile. The contact and a spouse share one identification type,
 * alongside owner and tenant flags and company, marital, residency and job data. Most lookups
 * appear as an id paired with a display name.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Contact
{
    public class ContactDetail
    {
        /// <summary>
        /// Nothing here creates either identification object, so both are null on a new instance.
        /// </summary>
        public ContactDetailIdentificationData IdentificationData { get; set; }
        public ContactDetailIdentificationData SpouseIdentificationData { get; set; }
        /// <summary>
        /// Owner and Tenant are separate nullable flags, so a contact can be both, neither, or
        /// unknown.
        /// </summary>
        public bool? Owner { get; set; }
        public bool? Tenant { get; set; }
        public int? CompanyId { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Each id and name pair, such as MaritalStatusId with MaritalStatusName, is set
        /// independently; nothing ties the name to the id.
        /// </summary>
        public int? MaritalStatusId { get; set; }
        public string MaritalStatusName { get; set; }
        public DateTime? MarriageDate { get; set; }
        public int? MaritalPropertySystemId { get; set; }
        public string MaritalPropertySystemName { get; set; }
        public bool? IsResident { get; set; }
        public int? CSPId { get; set; }
        public string CSPName { get; set; }
        public DateTime? CurrentJobStartDate { get; set; }
        public int? ProfessionalStatusId { get; set; }
        public string ProfessionalStatusName { get; set; }
        public int? ProfessionId { get; set; }
        public string ProfessionName { get; set; }
    }

    /// <summary>
    /// The identity document's issue and expiration dates are nullable. Its type follows the same
    /// id-plus-name layout as the lookups on ContactDetail.
    /// </summary>
    public class ContactDetailIdentificationData
    {
        public string Name { get; set; }
        public string FiscalIdNumber { get; set; }
        public string IdentityNumber { get; set; }
        public DateTime? IdentityIssueDate { get; set; }
        public DateTime? IdentityExpirationDate { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BirthPlace { get; set; }
        public int? IdentityDocumentTypeId { get; set; }
        public string IdentityDocumentTypeName { get; set; }
        public string IdentityRegistryOffice { get; set; }
        public string Nationality { get; set; }
    }
}
