/*
 * Carries the editable details of an existing contact: three monthly incomes, optional gross and
 * annual income figures, the contact information panel fields with their reference-data models,
 * address and identity strings, the married-to-main flag, and email and telephone models. It has
 * no contact id field of its own.
 */
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class UpdateProspectMortgageBrokerContactRequest 
{

    /// <summary>
    /// The three monthly incomes are non-nullable doubles, so an unset one reads as 0 rather than
    /// missing, unlike the nullable gross figures below.
    /// </summary>
    public double FirstMonthlyIncome { get; set; }
    public double SecondMonthlyIncome { get; set; }
    public double ThirdMonthlyIncome { get; set; }

    /// <summary>
    /// GrossIncome1 to GrossIncome3 and the annual totals are nullable, and nothing here derives
    /// the annual figure from the others, so each is sent exactly as given.
    /// </summary>
    public double? GrossIncome1 { get; set; }
    public double? GrossIncome2 { get; set; }
    public double? GrossIncome3 { get; set; }
    public double? AnualGrossIncome { get; set; }
    public double? AnualDeductions { get; set; }

    #region ContactInformationPanel
    public bool? IsResident { get; set; }
    public CountryModel NaturalCountry { get; set; }
    public List<CountryModel> ContactNationalities { get; set; }
    public GenderTypeModel GenderType { get; set; }
    public AcademicDegreeModel AcademicDegree { get; set; }
    public ProfessionalContractTypeModel ProfessionalContractType { get; set; }
    public CountryModel ResidenceCountry { get; set; }
    public int? DependentsNumber { get; set; }
    public string SocialSecurityNumber { get; set; }
    public ProfessionModel Profession { get; set; }
    public MaritalStatusModel MaritalStatus { get; set; }
    public MaritalPropertySystemModel MaritalPropertySystem { get; set; }
    public ProfessionalStatusModel ProfessionalStatus { get; set; }
    public ProfessionalRoleModel ProfessionalRole { get; set; }
    public DateTime? CurrentJobStartDate { get; set; }
    public string ContactFiscalIdNumber { get; set; }
    public string ContactCity { get; set; }
    public string EmployerName { get; set; }
    public string EmployerTaxId { get; set; }
    public int? MainContactRelationId { get; set; }
    public int? CurrentResidenceTypeId { get; set; }
    public string ContactPostalCode { get; set; }
    public string ContactBuildingNumber { get; set; }
    public string ContactFloorNumber { get; set; }
    public string ContactStreetName { get; set; }
    public string ContactIdentityNumber { get; set; }
    public DateTime? ContactIdentityExpirationDate { get; set; }
    public DateTime? ContactBirthDate { get; set; }
    #endregion

    public bool IsMarriedToMainContact { get; set; }

    /// <summary>
    /// Email and Telephone start as empty models, without the type ids that the create request
    /// presets.
    /// </summary>
    public EmailModel Email { get; set; } = new EmailModel();
    public TelephoneModel Telephone { get; set; } = new TelephoneModel();
}
