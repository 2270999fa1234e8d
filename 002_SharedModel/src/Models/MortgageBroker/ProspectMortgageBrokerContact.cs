using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerContact
    /// </summary>
    public class ProspectMortgageBrokerContact
    {
        /// <summary>
        /// Identificador
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerId
        /// </summary>
        public int ProspectMortgageBrokerId { get; set; }

        /// <summary>
        /// ContactType
        /// </summary>
        public string ContactType { get; set; }

        /// <summary>
        /// ContactId
        /// </summary>
        public int ContactId { get; set; }

        /// <summary>
        /// ContactName
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// ContactAge
        /// </summary>
        public int? ContactAge { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerContactType
        /// </summary>
        public int ProspectMortgageBrokerContactType { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerContactIsMain
        /// </summary>
        public bool ProspectMortgageBrokerContactIsMain { get; set; }

        /// <summary>
        /// ContactFiscalIdNumber
        /// </summary>
        public string ContactFiscalIdNumber { get; set; }

        /// <summary>
        /// IndividualIdentityDocumentTypeResourceKeyName
        /// </summary>
        public string IndividualIdentityDocumentTypeResourceKeyName { get; set; }

        /// <summary>
        /// IndividualIdentityDocumentTypeDescription que aparece
        /// </summary>
        public string IndividualIdentityDocumentTypeDescription { get; set; }

        /// <summary>
        /// IndividualIdentityDocumentNumber
        /// </summary>
        public string IndividualIdentityDocumentNumber { get; set; }

        /// <summary>
        /// IndividualIdentityIssueDate
        /// </summary>
        public DateTime? IndividualIdentityIssueDate { get; set; }

        /// <summary>
        /// IndividualIdentityExpirationDate
        /// </summary>
        public DateTime? IndividualIdentityExpirationDate { get; set; }

        /// <summary>
        /// IndividualIdentityRegistryOffice
        /// </summary>
        public string IndividualIdentityRegistryOffice { get; set; }

        /// <summary>
        /// FirstMonthlyIncome
        /// </summary>
        public double? FirstMonthlyIncome { get; set; }

        /// <summary>
        /// SecondMonthlyIncome
        /// </summary>
        public double? SecondMonthlyIncome { get; set; }

        /// <summary>
        /// ThirdMonthlyIncome
        /// </summary>
        public double? ThirdMonthlyIncome { get; set; }

        /// <summary>
        /// FirstGrossIncome
        /// </summary>
        public double? GrossIncome1 { get; set; }

        /// <summary>
        /// SecondGrossIncome
        /// </summary>
        public double? GrossIncome2 { get; set; }

        /// <summary>
        /// ThirdGrossIncome
        /// </summary>
        public double? GrossIncome3 { get; set; }

        /// <summary>
        /// AnualGrossIncome
        /// </summary>
        public double? AnualGrossIncome { get; set; }

        /// <summary>
        /// AnualDeductions
        /// </summary>
        public double? AnualDeductions { get; set; }

        /// <summary>
        /// BirthDate
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// PreferredEmail
        /// </summary>
        public string PreferredEmail { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public EmailModel Email { get; set; } = new EmailModel();

        /// <summary>
        /// Telephone
        /// </summary>
        public TelephoneModel Telephone { get; set; } = new TelephoneModel();

        /// <summary>
        /// SpouseFiscalIdNumber
        /// </summary>
        public string SpouseFiscalIdNumber { get; set; }

        /// <summary>
        /// SpouseContactId
        /// </summary>
        public int? SpouseContactId { get; set; }

        /// <summary>
        /// SpouseName
        /// </summary>
        public string SpouseName { get; set; }

        /// <summary>
        /// IsMarried
        /// </summary>
        public bool IsMarried { get; set; }

        /// <summary>
        /// MaritalStatusId
        /// </summary>
        public int MaritalStatusId { get; set; }

        /// <summary>
        /// MaritalPropertySystemId
        /// </summary>
        public int? MaritalPropertySystemId { get; set; }

        /// <summary>
        /// ContactStreetName
        /// </summary>
        public string ContactStreetName { get; set; }

        /// <summary>
        /// ContactBuildingNumber
        /// </summary>
        public string ContactBuildingNumber { get; set; }

        /// <summary>
        /// ContactFloorNumber
        /// </summary>
        public string ContactFloorNumber { get; set; }

        /// <summary>
        /// ContactCity
        /// </summary>
        public string ContactCity { get; set; }

        /// <summary>
        /// ContactPostalCode
        /// </summary>
        public string ContactPostalCode { get; set; }

        /// <summary>
        /// IsResident
        /// </summary>
        public bool? IsResident { get; set; }

        /// <summary>
        /// NaturalCountry
        /// </summary>
        public CountryModel NaturalCountry { get; set; }

        /// <summary>
        /// GenderType
        /// </summary>
        public GenderTypeModel GenderType { get; set; }

        /// <summary>
        /// AcademicDegree
        /// </summary>
        public AcademicDegreeModel AcademicDegree { get; set; }

        /// <summary>
        /// ProfessionalContractType
        /// </summary>
        public ProfessionalContractTypeModel ProfessionalContractType { get; set; }

        /// <summary>
        /// ResidenceCountry
        /// </summary>
        public CountryModel ResidenceCountry { get; set; }

        /// <summary>
        /// DependentsNumber
        /// </summary>
        public int? DependentsNumber { get; set; }

        /// <summary>
        /// Profession
        /// </summary>
        public ProfessionModel Profession { get; set; }

        /// <summary>
        /// MaritalStatus
        /// </summary>
        public MaritalStatusModel MaritalStatus { get; set; }

        /// <summary>
        /// MaritalPropertySystem
        /// </summary>
        public MaritalPropertySystemModel MaritalPropertySystem { get; set; }

        /// <summary>
        /// ProfessionalStatus
        /// </summary>
        public ProfessionalStatusModel ProfessionalStatus { get; set; }

        /// <summary>
        /// ProfessionalRole
        /// </summary>
        public ProfessionalRoleModel ProfessionalRole { get; set; }

        /// <summary>
        /// CurrentJobStartDate
        /// </summary>
        public DateTime? CurrentJobStartDate { get; set; }

        /// <summary>
        /// SocialSecurityNumber
        /// </summary>
        public string SocialSecurityNumber { get; set; }

        /// <summary>
        /// EmployerName
        /// </summary>
        public string EmployerName { get; set; }

        /// <summary>
        /// EmployerTaxId
        /// </summary>
        public string EmployerTaxId { get; set; }

        /// <summary>
        /// MainContactRelationId
        /// </summary>
        public int? MainContactRelationId { get; set; }

        /// <summary>
        /// CurrentResidenceTypeId
        /// </summary>
        public int? CurrentResidenceTypeId { get; set; }

        /// <summary>
        /// ContactNationalities
        /// </summary>
        public List<CountryModel> ContactNationalities { get; set; } = new List<CountryModel>();
    }
}
