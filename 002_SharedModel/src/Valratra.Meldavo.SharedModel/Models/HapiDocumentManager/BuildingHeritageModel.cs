/*
 * Defines the data shapes for document results: building holdings, company fiscal data,
 * liabilities with guarantees, household members, monthly invoices, rent contracts, jobs and
 * payments, tax declarations with annexes, vehicles and typed parameters. HapiDocument is a
 * generic record that keeps a code, a data type name and its payload as a string, with a creation
 * date and an optional sync date. None of these classes has logic. Lists and strings stay null
 * until assigned. Non-nullable numbers and dates read as zero or DateTime.MinValue when unset.
 */
namespace Valratra.Meldavo.SharedModel.Models.HapiDocumentManager
{
    public class BuildingHeritageModel
    {
        /// <summary>
        /// Wraps the building list in one object. The list is null until assigned.
        /// </summary>
        public List<BuildingModel> Building { get; set; }
    }

    public class BuildingModel
    {
        public int Year { get; set; }

        public string Localization { get; set; }

        public string Article { get; set; }

        public string Id { get; set; }

        public string Parcel { get; set; }

        /// <summary>
        /// InitialValue and Value are stored side by side as doubles. Neither is computed from the
        /// other here.
        /// </summary>
        public double InitialValue { get; set; }

        public double Value { get; set; }

        public string Currency { get; set; }
    }
    
    /// <summary>
    /// Has the same members as CompanyTaxDataModel, in a different order. The two types are not
    /// related by inheritance, so moving data between them means copying each property.
    /// </summary>
    public class CompanyFiscalInfoModel
    {
        public DateTime StartDate { get; set; }
        
        public string Name { get; set; }

        public string Type { get; set; }

        public AddressModel Address { get; set; }

        public ContactModel Contacts { get; set; }

        public BankInformationModel BankInformation { get; set; }

        public List<ActivityModel> Activities { get; set; }

        public List<RelationshipModel> Relationships { get; set; }
    }

    public class CompanyTaxDataModel
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public DateTime StartDate { get; set; }

        public AddressModel Address { get; set; }

        public ContactModel Contacts { get; set; }

        public BankInformationModel BankInformation { get; set; }

        public List<RelationshipModel> Relationships { get; set; }

        public List<ActivityModel> Activities { get; set; }
    }

    /// <summary>
    /// Most amounts are doubles. DefaultInitailDate is a string while BeginDate and EndDate are
    /// DateTime, so that date is not parsed here.
    /// </summary>
    public class LiabilityModel
    {     
        public string Institution { get; set; }

        public string Product { get; set; }

        public string NegotiationType { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool InLitigation { get; set; }

        public int Debtors { get; set; }

        public double TotalDebt { get; set; }

        public double TotalDefault { get; set; }

        public string DefaultInitailDate { get; set; }

        public double TotalPotentialDebt { get; set; }

        /// <summary>
        /// The only nullable amount here, so null stays distinct from a zero installment.
        /// </summary>
        public double? Installment { get; set; }

        public string InstallmentType { get; set; }

        public List<GuaranteeModel> Guarantees { get; set; }     
    }

    public class GuaranteeModel
    {
        public string GuaranteeType { get; set; }

        /// <summary>
        /// Each guarantee pairs a type string with a double amount and an int number.
        /// </summary>
        public double GuaranteeAmount { get; set; }

        public int GuaranteeNumber { get; set; }
    }

    public class FamilyHouseHoldModel
    {
        public List<PeopleModel> PeopleList { get; set; }

        /// <summary>
        /// Non-nullable, so an unset DocumentDate reads as DateTime.MinValue.
        /// </summary>
        public DateTime DocumentDate { get; set; }

        public string DocumentNumber { get; set; }

    }

    public class PeopleModel
    {
        public string NIF { get; set; }

        public string Name { get; set; }
        public string MaritalStatus { get; set; }

        public string Tipo { get; set; }
    }

    public class HapiDocument
    {
        public int Id { get; set; }

        /// <summary>
        /// MasterId and Id are plain ints with no link to another type in this class.
        /// </summary>
        public int MasterId { get; set; }    
       
        public string Code { get; set; }
        
        public string DataType { get; set; }

        /// <summary>
        /// The payload is kept as text, beside the DataType string. A reader has to parse it into
        /// one of the typed models itself.
        /// </summary>
        public string DataValue { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Null until a sync date is recorded, while CreatedDate always holds a value.
        /// </summary>
        public DateTime? SyncDate { get; set; }

        public int? DocumentTypeId { get; set; }

        /// <summary>
        /// Nullable, so null is a third state apart from false.
        /// </summary>
        public bool? ExternalUpload { get; set; }
    }

    public class InvoiceModel
    {
        public List<MonthlyInvoiceModel> MonthlyInvoices { get; set; }
    }

    public class MonthlyInvoiceModel
    {
        public int Year { get; set; }

        /// <summary>
        /// Year and Month are separate ints with no range check, so a Month of 13 would be kept as
        /// given.
        /// </summary>
        public int Month { get; set; }

        public double VATAmount { get; set; }

        public double TotalAmount { get; set; }

        public int InvoicesQuantity { get; set; }
    }
    
    public class HouseRentContractModel
    {
        public string ContractIdentifier { get; set; }

        public string HouseIdentifier { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Landlords and renters share HouseRentEntityModel, so both sides carry a NIF, a name and
        /// a share.
        /// </summary>
        public List<HouseRentEntityModel> LandlordsList { get; set; }
        public List<HouseRentEntityModel> RenterList { get; set; }

        public double ContractValue { get; set; }

        public double ExpensesValue { get; set; }

        /// <summary>
        /// ContractValue, ExpensesValue and MaxContractValue are independent doubles. Nothing
        /// checks one against another.
        /// </summary>
        public double  MaxContractValue { get; set; }   

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public string ContractType { get; set; }

        public bool IsRenewable { get; set; }

        public string Purpose { get; set; }

        public string Frequency { get; set; }
    }

    public class HouseRentEntityModel
    {
        public string NIF { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Share is a string, not a number, so it must be parsed before any arithmetic.
        /// </summary>
        public string Share { get; set; }
    }

    public class LastestPaymentModel
    {
        public List<EmployerModel> LastEmployers { get; set; }
        public List<PaymentModel> Payments { get; set; }
    }

    public class EmployerModel
    {
        public string Entity { get; set; }
    }

    public class PaymentModel
    {
        public int Month { get; set; }

        public int Year { get; set; }

        public int Days { get; set; }

        /// <summary>
        /// Amount is a string here, while LastPaymentModel uses decimal. Values need parsing before
        /// they can be summed or compared.
        /// </summary>
        public string Amount { get; set; }

        public string Currency { get; set; }
    }

    public class LastJobDurationModel
    {
        public List<JobModel> Job { get; set; }

        public string FirstSalaryFileName { get; set; }

        public string LastSalaryFileName { get; set; }

    }

    public class JobModel
    {
        public string Entity { get; set; }

        /// <summary>
        /// Duration is an int whose unit is not fixed in this class.
        /// </summary>
        public int Duration { get; set; }
    }

    public class LastPaymentModel
    {
        public int Month { get; set; }

        public int Year { get; set; }

        public int Days { get; set; }

        public decimal Amount { get; set; }

        public string Currency { get; set; }
    }

    public class ParameterModel
    {
        public int ParameterId { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Each typed value slot is nullable, so a reader must check which one is set. Nothing here
        /// forces exactly one to be filled.
        /// </summary>
        public bool? Fbool { get; set; }

        public string Fchar { get; set; }

        public int? Fint { get; set; }

        public DateTime? Fdate { get; set; }

        public double? Ffloat { get; set; }

        public DateTime CreateDate { get; set; }
    }

    public class PersonalDataSSModel
    {
        /// <summary>
        /// default! silences nullable warnings, but these strings and objects are still null at
        /// runtime until set.
        /// </summary>
        public string NIF { get; set; } = default!;

        public string Name { get; set; } = default!;

        public DateTime BirthDate { get; set; }

        public string CC { get; set; } = default!;

        public string FileName { get; set; } = default!;

        public ContactModel Contacts { get; set; } = default!;

        public AddressModel Address { get; set; } = default!;

    }

    public class BirthplaceModel
    {
        public string Country { get; set; } 

        public string County{ get; set; }

        public string District { get; set; } 

        public string Parish { get; set; } 
    }

    public class FinanceServiceModel
    {
        public string Number { get; set; }

        public string Location { get; set; } 

    }

    public class BankInformationModel
    {
        public string Iban { get; set; }

        public string IbanStatus { get; set; }

        /// <summary>
        /// The only string here annotated as nullable.
        /// </summary>
        public string? SWIFT_BIC { get; set; }

        public string Bank { get; set; }

    }

    public class RelationshipModel
    {
        public string RelationType { get; set; }

        public string NIF { get; set; } 

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

    }

    public class TaxDeclarationDetailModel
    {
        public int Year { get; set; }

        public string? Certificate { get; set; }    

        public string DeclarationIdentification { get; set; }

        public string ValidationCode { get; set; }

        /// <summary>
        /// SubmissionDate is a string, not a DateTime, so it is not parsed or checked here.
        /// </summary>
        public string SubmissionDate { get; set; }

        public string NIFPassiveSubjectA { get; set; }

        public string? NamePassiveSubjectA { get; set; }

        public string? NIFPassiveSubjectB { get; set; }

        public string? NamePassiveSubjectB { get; set; }

        public List<DependentModel> Dependents { get; set; }

        public AnnexA AnnexA { get; set; }

        /// <summary>
        /// AnnexB, AnnexC, AnnexD and Total use the base Annex. AnnexA and AnnexF use subclasses
        /// that add entity lists.
        /// </summary>
        public Annex AnnexB { get; set; }

        public Annex AnnexC { get; set; }

        public Annex AnnexD { get; set; }

        public AnnexF AnnexF { get; set; }

        public Annex Total { get; set; }

    }

    public class DependentModel
    {      
        public string NIF { get; set; }


    }

    /// <summary>
    /// Adds a list of per-entity income entries to the base total and currency.
    /// </summary>
    public class AnnexA : Annex
    {
        public List<EntityModel> Entity { get; set; }
    }

    public class AnnexF : Annex
    {
        public List<EntityModel> PropertyIncome { get; set; }
    }

    public class Annex
    {
        /// <summary>
        /// A float keeps about seven significant digits, so a total of 12345678.9 is stored as
        /// 12345679.
        /// </summary>
        public float? Total { get; set; }

        public string Currency { get; set; }
    }

    public class EntityModel
    {       
        /// <summary>
        /// Every field is nullable, so an entry may carry only some of its values.
        /// </summary>
        public string? NIF { get; set; }

        public string? IncomeCode { get; set; }

        public float? Income { get; set; }

        public string? Currency { get; set; }

        public string? Holder { get; set; }

    }

    public class VehicleModel
    {
        /// <summary>
        /// Wraps a list of VehicleInfoModel entries. The list is null until assigned.
        /// </summary>
        public List<VehicleInfoModel> Vehicles { get; set; }
    }
}
