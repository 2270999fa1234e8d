/*
 * Gathers what is needed to create a contact on a prospect mortgage broker record: agency, user
 * and prospect ids, the contact's type and main flag, identity and address strings, reference-data
 * models for the contact information panel, spouse details and contact channels. Most ids, dates
 * and flags are nullable, so a caller can fill only what it knows. The plain bool and enum fields
 * carry a value in every case, defaulting to false or to the enum's zero value.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.UserAgencyChange;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class CreateProspectMortgageBrokerContactRequest
{

    public int? AgencyId { get; set; }
    public string UserId { get; set; }
    public int? MasterId { get; set; }
    public int? ProspectMortgageBrokerId { get; set; }
    /// <summary>
    /// Nullable, so the request can be sent without pointing at an existing contact id.
    /// </summary>
    public int? ContactId { get; set; }
    public ProspectMortgageBrokerContactType ProspectMortgageBrokerContactType { get; set; }
    /// <summary>
    /// A plain bool, so a request that never sets it marks the contact as not main.
    /// </summary>
    public bool ProspectMortgageBrokerContactIsMain { get; set; }
    public string ContactName { get; set; }
    public string FiscalIdNumber { get; set; }
    public DateTime? BirthDate { get; set; }
    /// <summary>
    /// Non-nullable, unlike HasConsentRgpd below, so it defaults to false while consent can stay
    /// unknown.
    /// </summary>
    public bool isPublic { get; set; }
    public bool? HasConsentRgpd { get; set; }
    public string ContactStreetName { get; set; }
    public string ContactBuildingNumber { get; set; }
    public string ContactFloorNumber { get; set; }
    public string ContactCity { get; set; }
    public string ContactPostalCode { get; set; }

    #region ContactInformationPanel
    public bool? IsResident { get; set; }
    public CountryModel NaturalCountry { get; set; }
    public GenderTypeModel GenderType { get; set; }
    public AcademicDegreeModel AcademicDegree { get; set; }
    public ProfessionalContractTypeModel ProfessionalContractType { get; set; }
    public CountryModel ResidenceCountry { get; set; }
    public int? DependentsNumber { get; set; }
    public ProfessionModel Profession { get; set; }
    public MaritalStatusModel MaritalStatus { get; set; }
    public MaritalPropertySystemModel MaritalPropertySystem { get; set; }
    public ProfessionalStatusModel ProfessionalStatus { get; set; }
    public ProfessionalRoleModel ProfessionalRole { get; set; }
    public DateTime? CurrentJobStartDate { get; set; }
    public string IdentityNumber { get; set; }
    public DateTime? IdentityExpirationDate { get; set; }
    public string SocialSecurityNumber { get; set; }
    public string EmployerName { get; set; }
    public string EmployerTaxId { get; set; }
    public int? MainContactRelationId { get; set; }
    public int? CurrentResidenceTypeId { get; set; }
    #endregion

    #region Spouse
    /// <summary>
    /// Spouse data is flat on this request; SpouseContactId is nullable, so spouse fields can be
    /// sent without a linked contact id.
    /// </summary>
    public int? SpouseContactId { get; set; }
    public string SpouseIdentityNumber { get; set; }
    public DateTime? SpouseIdentityExpirationDate { get; set; }
    public IdentityDocumentTypeModel SpouseIdentityDocumentType { get; set; }
    public string SpouseIdentityRegistryOffice { get; set; }
    public string SpouseFiscalIdNumber { get; set; }
    public string SpouseName { get; set; }
    public DateTime? SpouseBirthDate { get; set; }
    public string SpouseBirthPlace { get; set; }
    public string SpouseNationality { get; set; }
    public ProfessionModel SpouseProfession { get; set; }
    #endregion

    public bool IsMarriedToMainContact { get; set; }


    /// <summary>
    /// Starts non-null with EmailTypeId preset to 29, so callers can fill in the address without
    /// creating the model first; replacing the object drops that preset.
    /// </summary>
    public EmailModel Email { get; set; } = new EmailModel { EmailTypeId = 29 };
    /// <summary>
    /// Likewise starts non-null, with TelephoneTypeId preset to 3.
    /// </summary>
    public TelephoneModel Telephone { get; set; } = new TelephoneModel { TelephoneTypeId = 3 };
    /// <summary>
    /// Starts as an empty list rather than null, so adding nationalities needs no null check.
    /// </summary>
    public List<CountryModel> ContactNationalities { get; set; } = new List<CountryModel>();
}
