/*
 * Full contact record for an agency: identity, address parts, nationality and residence, personal
 * and spouse details, employment, and monthly and gross incomes. Flat strings sit alongside nested
 * reference models, and several facts appear twice in different forms, so code reading or writing
 * one form must keep the other in mind.
 */
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.UserAgencyChange;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Contact
{
    public class ContactModel
    {
        public int Id { get; set; }
        public int AgencyId { get; set; }
        public string Name { get; set; }
        public string FiscalIdNumber { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Nacionality { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BirthPlace { get; set; }
        public bool? UpdateAddress { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Street, number, floor, locality, postal code and city are separate from FullAddress;
        /// nothing here derives one from the others.
        /// </summary>
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string FloorNumber { get; set; }
        public string Locality { get; set; }
        public string FullAddress { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Level2 is a non-annotated string, while Level3 and Level4 are marked nullable, so deeper
        /// address levels may be absent.
        /// </summary>
        public string Level2 { get; set; }
        public string? Level3 { get; set; }
        public string? Level4 { get; set; }
        public string InetUserId { get; set; }
        public bool? IsResident { get; set; }
        public bool? HasConsentRgpd { get; set; }

        public CountryModel? NaturalCountry { get; set; }
        public List<CountryModel>? ContactNationalities { get; set; }
        public GenderTypeModel? GenderType { get; set; }
        public AcademicDegreeModel? AcademicDegree { get; set; }
        public ProfessionalContractTypeModel? ProfessionalContractType { get; set; }
        /// <summary>
        /// These lists start null rather than empty, so callers must null-check before iterating.
        /// </summary>
        public List<EmailModel>? EmailList { get; set; } = null;
        public List<TelephoneModel>? TelephoneList { get; set; } = null;
        /// <summary>
        /// The single personal email and phone sit beside the lists; nothing here ties them to a
        /// list entry.
        /// </summary>
        public EmailModel? PersonalEmail { get; set; }
        public TelephoneModel? PersonalTelephone { get; set; }
        public CountryModel? ResidenceCountry { get; set; }
        public int? DependentsNumber { get; set; }
        public ProfessionModel? Profession { get; set; }
        /// <summary>
        /// Marital status and property system exist both as models and as int ids; nothing here
        /// keeps each pair in step.
        /// </summary>
        public MaritalStatusModel? MaritalStatus { get; set; }
        public MaritalPropertySystemModel? MaritalPropertySystem { get; set; }
        public int? MaritalStatusId { get; set; }
        public int? MaritalPropertySystemId { get; set; }
        public ProfessionalStatusModel? ProfessionalStatus { get; set; }
        public ProfessionalRoleModel? ProfessionalRole { get; set; }
        public DateTime? CurrentJobStartDate { get; set; }
        public string? IdentityNumber { get; set; }
        public DateTime? IdentityExpirationDate { get; set; }
        public string? SocialSecurityNumber { get; set; }
        public string? EmployerName { get; set; }
        public string? EmployerTaxId { get; set; }
        /// <summary>
        /// The spouse may be referenced by contact id or described inline by the spouse fields that
        /// follow.
        /// </summary>
        public int? SpouseContactId { get; set; }
        public string? SpouseIdentityNumber { get; set; }
        public DateTime? SpouseIdentityExpirationDate { get; set; }
        public IdentityDocumentTypeModel? SpouseIdentityDocumentType { get; set; }
        public string? SpouseIdentityRegistryOffice { get; set; }
        public string? SpouseFiscalIdNumber { get; set; }
        public string? SpouseName { get; set; }
        public DateTime? SpouseBirthDate { get; set; }
        public string? SpouseBirthPlace { get; set; }
        public string? SpouseNationality { get; set; }
        public ProfessionModel? SpouseProfession { get; set; }
        /// <summary>
        /// Three monthly and three gross income figures are separate doubles; nothing here sums
        /// them into AnualGrossIncome.
        /// </summary>
        public double? FirstMonthlyIncome { get; set; }
        public double? SecondMonthlyIncome { get; set; }
        public double? ThirdMonthlyIncome { get; set; }
        public double? GrossIncome1 { get; set; }
        public double? GrossIncome2 { get; set; }
        public double? GrossIncome3 { get; set; }
        public double? AnualDeductions { get; set; }
        public double? AnualGrossIncome { get; set; }
    }
}
