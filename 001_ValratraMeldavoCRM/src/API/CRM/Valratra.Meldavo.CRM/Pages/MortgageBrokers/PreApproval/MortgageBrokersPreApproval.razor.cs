/*
 * Drives the mortgage pre-approval (feasibility) page: it builds the render tree by hand, putting
 * a toast first and then three cascading values around a single form component that gets the
 * page's state objects and about forty callbacks. On start it reads the user's agency and master
 * ids, loads the property location list and, when the route carries a simulation id, copies that
 * stored simulation into the editable Simulation request. The form then calls back into this class
 * to save the simulation, create or update the contact, spouse and prospect, run per-bank online
 * simulations in parallel and fetch reference lists and documents. Simulation, SimulationId,
 * ProspectId, ContactId and BankComparison are shared by all these callbacks. A zero SimulationId
 * or ProspectId means "not saved yet" and makes the next save a create instead of an update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.MortgageBrokers.Common;
using Valratra.Meldavo.CRM.MortgageBrokers.PreApproval;
using Valratra.Meldavo.CRM.MortgageBrokers.SharedModels;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.PreApproval
{
    /// <summary>
    /// The page needs the named authorization policy and has three routes: no id for a new
    /// simulation, a simulation id, and a simulation id with an optional phase. The int constraints
    /// mean a non-numeric segment does not match this page at all.
    /// </summary>
    [Authorize(Policy = "MBCreditIntermediary")]
    [Route("/mortgagebrokers/feasibility")]
    [Route("/mortgagebrokers/feasibility/{Id:int}")]
    [Route("/mortgagebrokers/feasibility/{Id:int}/{Phase:int?}")]
    public class MortgageBrokersPreApproval : PageComponentBase
    {
        /// <summary>
        /// Used for one JS call, "saveAsFile", in DownloadFineDocument.
        /// </summary>
        [Inject] IJSRuntime js { get; set; }

        /// <summary>
        /// Assigned by the component reference capture in BuildRenderTree, so it is set only after
        /// the first render; every error and success message in this class goes through it.
        /// </summary>
        private MortgageToastBase Toast;

        [Inject] private IAgencyService AgencyService { get; set; }
        [Inject] private IProspectMortgageBrokerDocumentService DocumentService { get; set; }
        [Inject] private IProspectMortgageBrokerBankComparisonService BankComparisonService { get; set; }
        [Inject] private IReferenceDataService ReferenceDataService { get; set; }


        /// <summary>
        /// The contact form model, handed to the form as "CreateContact" so that the form's edits
        /// land in this same object. CreateContact posts it and then replaces it with a new, empty
        /// instance, and GetContactId falls back to its ContactId.
        /// </summary>
        public CreateProspectMortgageBrokerContactRequest CreateContactRequest { get; set; } = new ();

        [Inject] private IProspectMortgageBrokerTypesService ProspectsTypesService { get; set; }
        [Inject] private IProspectMortgageBrokerService ProspectService { get; set; }
        [Inject] private IProspectMortgageBrokerBankSimulationService BankService { get; set; }
        [Inject] private IProspectMortgageBrokerContactService ProspectContactService { get; set; }
        [Inject] private IContactService GeneralContactService { get; set; }
        [Inject] private IMortgageBrokersBankApiUserState UserBankApiService { get; set; }
        /// <summary>
        /// Built and sent by CreateOrUpdateProspectService when no prospect exists yet.
        /// </summary>
        public CreateProspectMortgageBrokerRequest CreateProspect;
        /// <summary>
        /// The working simulation that the form edits. Its loan term is kept in years here and
        /// converted to months only in the requests that Calculate sends. The salary list starts
        /// empty, not null, so GetContact and CreateSpouseContact can add rows to it directly.
        /// </summary>
        public UpdateProspectMortgageBrokerBankSimulationRequest Simulation { get; set; } = new UpdateProspectMortgageBrokerBankSimulationRequest()
        {
            ContactMonthlySalarayList = new List<MortgageBrokersContactMonthlySalaray>()
        };

        /// <summary>
        /// Zero until a simulation exists. It comes from the route Id or from the create result in
        /// Calculate, and Calculate uses it to choose between creating and updating.
        /// </summary>
        public int SimulationId { get; set; }
        /// <summary>
        /// Zero until a prospect exists. It is set from the loaded simulation or from the create
        /// result in CreateOrUpdateProspectService, and that method switches between create and
        /// update on it.
        /// </summary>
        public int ProspectId { get; set; }
        /// <summary>
        /// Last fallback in GetContactId. It comes from the loaded simulation or from the value
        /// returned by the prospect contact post in CreateContact.
        /// </summary>
        public int ContactId { get; set; }

        /// <summary>
        /// Copied from AppState during initialization and passed on to the form.
        /// </summary>
        public bool IsMasterSpain { get; set; }

        /// <summary>
        /// Replaced on every GetSimulation call with the item the service returned.
        /// </summary>
        public ProspectMortgageBrokerBankSimulationItem FullSimulation { get; set; }
        /// <summary>
        /// Per-bank comparison rows, sorted by the bank's Order in GetSimulation. The online check
        /// and the fine-document callbacks change these items in place, so the form sees their new
        /// state on the next render.
        /// </summary>
        public List<ProspectMortgageBrokerBankComparisonItem> BankComparison { get; set; }
        /// <summary>
        /// Loaded once in OnInitializedAsync and passed to the form unchanged.
        /// </summary>
        public List<EnumDataItem> PropertyLocationOnSpain { get; set; }

        /// <summary>
        /// One instance reused for every spouse creation; CreateSpouseContact overwrites its fields
        /// each time.
        /// </summary>
        public CreateProspectMortgageBrokerContactRequest CreateSpouseContactRequest { get; set; } = new();

        public int ContactSpouseId { get; set; }

        private Func<Task> OnCheckBankComparison { get; set; }

        /// <summary>
        /// Stays null for a new simulation; when a simulation is loaded it becomes true if that
        /// simulation has a contact and false otherwise.
        /// </summary>
        private bool? SetIsAlreadyClient { get; set; }

        /// <summary>
        /// Simulation id from the route; only a positive value triggers loading.
        /// </summary>
        [Parameter] public int? Id { get; set; }
        /// <summary>
        /// Phase from the route. It is set to 0 when missing, GotoPhase changes it, and it is cast
        /// to the phase enum when passed to the form.
        /// </summary>
        [Parameter] public int? Phase { get; set; }
        /// <summary>
        /// Shown to descendants through the cascading value named "IntermediaryName"; it stays null
        /// when there is no agency or the agency lookup has no value.
        /// </summary>
        public string IntermediaryName { get; set; }
        /// <summary>
        /// Cascaded as "MasterId"; it comes from the signed-in user in OnInitializedAsync.
        /// </summary>
        public int MasterId { get; set; }
        /// <summary>
        /// Cascaded as "AgencyId"; it is 0 when the user has no agency.
        /// </summary>
        public int AgencyId { get; set; }

        /// <summary>
        /// The sequence numbers are fixed constants, one per position. Blazor uses them to diff
        /// renders, so each must stay unique and keep its place when the markup changes. The
        /// nesting, from the outside in, is IntermediaryName, AgencyId, MasterId and then the form,
        /// so the form and everything inside it can receive all three values by name.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageToastBase>(0);
            // The captured instance becomes the Toast field once this render has been applied.
            builder.AddComponentReferenceCapture(1, value => Toast = (MortgageToastBase) value);
            builder.CloseComponent();
            // Plain whitespace markup between the toast and the cascading values.
            builder.AddMarkupContent(2, "\r\n\r\n");
            builder.OpenComponent<CascadingValue<string>>(3);
            builder.AddAttribute(4, "Name", "IntermediaryName");
            builder.AddAttribute(5, "Value", IntermediaryName);
            // Each level's child content is a lambda, so the inner levels are rebuilt with the
            // current field values on every render of this page.
            builder.AddAttribute(6, "ChildContent", (RenderFragment) (agencyBuilder =>
            {
                agencyBuilder.OpenComponent<CascadingValue<int>>(7);
                agencyBuilder.AddAttribute(8, "Name", "AgencyId");
                agencyBuilder.AddAttribute(9, "Value", AgencyId);
                agencyBuilder.AddAttribute(10, "ChildContent", (RenderFragment) (masterBuilder =>
                {
                    masterBuilder.OpenComponent<CascadingValue<int>>(11);
                    masterBuilder.AddAttribute(12, "Name", "MasterId");
                    masterBuilder.AddAttribute(13, "Value", MasterId);
                    // Passing the method as the innermost child content makes BuildPreApprovalForm
                    // run on each render and hand the form fresh parameter values.
                    masterBuilder.AddAttribute(14, "ChildContent", (RenderFragment) BuildPreApprovalForm);
                    masterBuilder.CloseComponent();
                }));
                agencyBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each attribute name must match a parameter name declared on
        /// MortgageBrokersPreApprovalForm. Blazor checks these names only at runtime, so renaming
        /// one side without the other fails when parameters are set, not at compile time. The state
        /// objects are passed by reference, so the form's edits change this page's fields directly.
        /// </summary>
        private void BuildPreApprovalForm(RenderTreeBuilder formBuilder)
        {
            formBuilder.OpenComponent<MortgageBrokersPreApprovalForm>(15);
            formBuilder.AddAttribute(16, "OnSearchContact",
                new Func<int?, string, int, int, Task<BaseListResponse<ProspectMortgageBrokersContactSearchResult>>>(SearchContact));
            // Passing the same instance that CreateContact reads is what lets the form's input
            // reach the contact services.
            formBuilder.AddAttribute(17, "CreateContact", CreateContactRequest);
            formBuilder.AddAttribute(18, "OnCalculate", new Func<Task<bool>>(Calculate));
            formBuilder.AddAttribute(19, "OnCalculateMaxPropertyValue",
                new Func<Task<ProspectMortgageBrokerSimulationItem>>(CalculateMaxPropertyValue));
            formBuilder.AddAttribute(20, "OnCalculateMaxLoanYears", new Func<Task<int?>>(CalculateMaxLoanYears));
            // The form edits this same Simulation object, and Calculate and
            // CreateOrUpdateProspectService read from it.
            formBuilder.AddAttribute(21, "Simulation", Simulation);
            formBuilder.AddAttribute(22, "BankComparison", BankComparison);
            formBuilder.AddAttribute(23, "ProspectId", ProspectId);
            formBuilder.AddAttribute(24, "FullSimulation", FullSimulation);
            formBuilder.AddAttribute(25, "OnCreateOrUpdateProspect", new Func<Task<bool>>(CreateOrUpdateProspectService));
            formBuilder.AddAttribute(26, "OnCreateContact", new Func<Task<bool>>(CreateContact));
            formBuilder.AddAttribute(27, "OnCreateSpouseContact",
                new Func<CreateProspectMortgageBrokerContactRequest, Task<int?>>(CreateSpouseContact));
            formBuilder.AddAttribute(28, "OnSearchSpouseContact", new Func<string, Task<int?>>(SearchSpouseContact));
            // The stored int is cast to the nullable phase enum; null stays null.
            formBuilder.AddAttribute(29, "Phase", (MortgageBrokersPreApprovalPhase?) Phase);
            // An EventCallback created with this page as receiver makes Blazor re-render the page
            // after the handler finishes; the plain Func and Action delegates passed here do not
            // do that, which is why those methods call StateHasChanged themselves.
            formBuilder.AddAttribute(30, "OnCheckBankComparisonOnline",
                EventCallback.Factory.Create(this, CheckBankComparisonOnline));
            formBuilder.AddAttribute(31, "SetIsAlreadyClient", SetIsAlreadyClient);
            formBuilder.AddAttribute(32, "OnGotoPhase", new Action<MortgageBrokersPreApprovalPhase>(GotoPhase));
            formBuilder.AddAttribute(33, "OnGetFineDocument",
                new Func<ProspectMortgageBrokerBankComparisonItem, Task>(GetFineDocument));
            formBuilder.AddAttribute(34, "OnDownloadFineDocument",
                new Func<ProspectMortgageBrokerBankComparisonItem, Task>(DownloadFineDocument));
            formBuilder.AddAttribute(35, "OnGetDocumentInfo",
                new Func<Task<ProspectMortgageBrokerLOPDDocumentInformation>>(GetDocumentInfo));
            formBuilder.AddAttribute(36, "PropertyLocationOnSpain", PropertyLocationOnSpain);
            formBuilder.AddAttribute(37, "IsMasterSpain", IsMasterSpain);
            formBuilder.AddAttribute(38, "OnGetContact",
                new Func<int?, Task<CreateProspectMortgageBrokerContactRequest>>(GetContact));
            formBuilder.AddAttribute(39, "OnUpdateContact",
                new Func<CreateProspectMortgageBrokerContactRequest, Task<bool>>(UpdateContactByMaster));
            formBuilder.AddAttribute(40, "OnGetCountryList", new Func<Task<List<CountryModel>>>(ListCountries));
            formBuilder.AddAttribute(41, "OnGetAcademicDegreeList",
                new Func<Task<List<AcademicDegreeModel>>>(ListAcademicDegrees));
            formBuilder.AddAttribute(42, "OnGetGenderTypeList", new Func<Task<List<GenderTypeModel>>>(ListGenderTypes));
            formBuilder.AddAttribute(43, "OnGetProfessionalContractTypeList",
                new Func<Task<List<ProfessionalContractTypeModel>>>(ListProfessionalContractTypes));
            formBuilder.AddAttribute(44, "OnGetProfessionList", new Func<Task<List<ProfessionModel>>>(ListProfessions));
            formBuilder.AddAttribute(45, "OnGetMaritalStatusList",
                new Func<Task<List<MaritalStatusModel>>>(ListMaritalStatus));
            formBuilder.AddAttribute(46, "OnGetMaritalPropertySystemList",
                new Func<Task<List<MaritalPropertySystemModel>>>(ListMaritalPropertySystem));
            formBuilder.AddAttribute(47, "OnUpdateBankComparisonFromBank",
                new Func<ProspectMortgageBrokerBankComparisonItem, BankModel, Task<bool>>(UpdateBankComparisonFromBank));
            formBuilder.AddAttribute(48, "OnGetProfessionalStatusList",
                new Func<Task<List<ProfessionalStatusModel>>>(GetProfessionalStatusList));
            formBuilder.AddAttribute(49, "OnGetProfessionalRoleList",
                new Func<Task<List<ProfessionalRoleModel>>>(GetProfessionalRoleList));
            formBuilder.AddAttribute(50, "OnGetEmailTypeList", new Func<Task<List<EmailType>>>(GetEmailTypes));
            formBuilder.AddAttribute(51, "OnGetTelephoneTypeList", new Func<Task<List<TelephoneType>>>(GetTelephoneTypes));
            formBuilder.AddAttribute(52, "OnGetParishesList", new Func<Task<List<ParishModel>>>(GetParishesList));
            formBuilder.AddAttribute(53, "OnSendRgpdEmail",
                new Func<SendRgpdEmailProspectMortgageBrokerRequest, Task<bool>>(SendRgpdEmail));
            // Also an EventCallback, so the page re-renders after DeleteContact runs, as with the
            // bank check.
            formBuilder.AddAttribute(54, "OnDeleteContact", EventCallback.Factory.Create<int?>(this, DeleteContact));
            // The header slot of the form is filled with the mortgage broker menu component.
            formBuilder.AddAttribute(55, "PageHeaderCard", (RenderFragment) (headerBuilder =>
            {
                headerBuilder.OpenComponent<MortgageBrokersMenuOptions>(56);
                headerBuilder.CloseComponent();
            }));
            formBuilder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            // The base initialization runs first, and AppState is read only after it.
            await base.OnInitializedAsync();
            IsMasterSpain = AppState.IsMasterSpain;
            BaseListResponse<EnumDataItem> resultPropertyLocationList;
            // A user without an agency gets AgencyId 0, which skips the agency lookup below.
            int? agencyId = AppState.User.AgencyId;
            AgencyId = agencyId.GetValueOrDefault();
            MasterId = AppState.User.MasterId;
            
            if (AgencyId > 0)
            {
                // The null-conditional chain leaves IntermediaryName null when the response or its
                // value is null.
                var agencyModel= await AgencyService.GetAgencyDetail(AgencyId);
                IntermediaryName = agencyModel?.Value?.CommercialName;
            }

            // A missing phase starts at 0, so the form always receives a value.
            Phase = Phase != null ? Phase : 0;
            // Loaded on every initialization, including for new simulations; the form only gets
            // the Items list.
            resultPropertyLocationList = await ProspectsTypesService.ListPropertyLocation();
            PropertyLocationOnSpain = resultPropertyLocationList.Items;
            

            // Edit mode: only a positive route id loads a stored simulation; otherwise every field
            // keeps its empty default.
            if (Id != null && Id > 0)
            {
                SimulationId = Id.Value;

                // GetSimulation also sets FullSimulation and sorts the comparison rows before they
                // are copied below.
                var simulation = await GetSimulation(SimulationId);
                // The contact form starts with the simulation's birth date as well, so both forms
                // show the same date.
                CreateContactRequest.BirthDate = simulation.BirthDate;
                Simulation.Id = simulation.Id.GetValueOrDefault();
                Simulation.BirthDate = simulation.BirthDate;
                Simulation.ConsumerCredit = simulation.ConsumerCredit;

                // The stored item carries reference objects; their Id is cast to the request's
                // enum, and a missing reference stays null.
                Simulation.FinancingType = (ProspectMortgageBrokerFinancingType?) simulation.FinancingType?.Id;
                Simulation.LoanType = (ProspectMortgageBrokerLoanType?) simulation.LoanType?.Id;
                Simulation.PurchaseType = (ProspectMortgageBrokerPurchaseType?) simulation.PurchaseType?.Id;
                Simulation.PropertyLocation = (ProspectMortgageBrokerPropertyLocation?) simulation.PropertyLocation?.Id;
                Simulation.MonthlyIncome = simulation.MonthlyIncome;
                Simulation.OtherCredits = simulation.OtherCredits;
                Simulation.ProspectMortgageBrokerId = simulation.ProspectMortgageBrokerId;
                Simulation.PropertyPrice = simulation.PropertyPrice;
                Simulation.PropertyLocation =
                    (ProspectMortgageBrokerPropertyLocation?) simulation.PropertyLocation?.Id;
                Simulation.PropertyType = (ProspectMortgageBrokerPropertyType?) simulation.PropertyType?.Id;
                Simulation.TotalMortgageValue = simulation.TotalMortgageValue;
                Simulation.PropertyValuationPrice = simulation.PropertyValuationPrice;
                // The stored term is in months and the form works in years. For example, 360
                // becomes 30; integer division drops any remainder under 12, so 366 also becomes
                // 30, and Calculate later sends it back as 360.
                Simulation.LoanMonths = simulation.LoanMonths / 12;
                Simulation.ContactId = simulation.ContactId;
                Simulation.ContactSpouseId = simulation.ContactSpouseId;
                Simulation.PostalCode = simulation.PostalCode;
                Simulation.IsBankProperty = simulation.IsBankProperty;
                Simulation.AnualDeductions = simulation.AnualDeductions;
                Simulation.AnualGrossIncome = simulation.AnualGrossIncome;
                Simulation.GrossMonthlyIncome = simulation.GrossMonthlyIncome;
                Simulation.Parish = simulation.Parish;
                Simulation.GrossBuiltArea = simulation.GrossBuiltArea;
                Simulation.YearBuilt = simulation.YearBuilt;
                // Missing ids become 0 so that the create-or-update checks and GetContactId work
                // on plain ints.
                ContactId = Simulation.ContactId ?? 0;
                ContactSpouseId = Simulation.ContactSpouseId ?? 0;
                ProspectId = simulation.ProspectMortgageBrokerId ?? 0;
                // Marks the client as existing only when the loaded simulation already has a main
                // contact.
                SetIsAlreadyClient = ContactId > 0;
                // Takes the list that GetSimulation has already sorted.
                BankComparison = simulation.BankComparison;
            }

            // Requests a render with the loaded values.
            StateHasChanged();
        }

        /// <summary>
        /// Saves the simulation and refreshes the bank comparison. With no SimulationId it builds a
        /// create request field by field; otherwise it sends an update built from Simulation. Both
        /// paths convert years to months and copy each single monthly income into the three "Sum"
        /// fields the API expects. The result of Toast.ValidateService decides success. Only after
        /// a successful save is the simulation reloaded, so that BankComparison shows the rows the
        /// server computed.
        /// </summary>
        public async Task<bool> Calculate()
        {
            var success = false;

            if (SimulationId == 0)
            {
                // The tax type is always Euribor for new simulations, and the contact id comes
                // from GetContactId. The loan term is multiplied by 12, so 25 years are sent as
                // 300 months.
                CreateProspectMortgageBrokerBankSimulationRequest createRequest = new()
                {
                    DayNursery = Simulation.DayNursery,
                    DomesticPayments = Simulation.DomesticPayments,
                    DownPayment = Simulation.DownPayment,
                    BirthDate = Simulation.BirthDate,
                    ConsumerCredit = Simulation.ConsumerCredit,
                    ContactId = GetContactId(),
                    OtherCharges = Simulation.OtherCharges,
                    Feeding = Simulation.Feeding,
                    FinancingType = Simulation.FinancingType,
                    LoanMonths = Simulation.LoanMonths * 12,
                    LoanType = Simulation.LoanType,
                    MonthlyIncome = Simulation.MonthlyIncome,
                    OtherCredits = Simulation.OtherCredits,
                    MortgageLoans = Simulation.MortgageLoans,
                    PropertyLocation = Simulation.PropertyLocation,
                    PropertyPrice = Simulation.PropertyPrice,
                    OthersExpenses = Simulation.OthersExpenses,
                    TotalMortgageValue = Simulation.TotalMortgageValue,
                    TaxType = ProspectMortgageBrokerTaxType.Euribor,
                    PurchaseType = Simulation.PurchaseType,
                    PropertyValuationPrice = Simulation.PropertyValuationPrice,
                    PropertyType = Simulation.PropertyType,
                    MonthlyIncomeSum1 = Simulation.MonthlyIncome,
                    MonthlyIncomeSum2 = Simulation.MonthlyIncome,
                    MonthlyIncomeSum3 = Simulation.MonthlyIncome,
                    PostalCode = Simulation.PostalCode,
                    OwnFunds = Simulation.OwnFunds,
                    IsBankProperty = Simulation.IsBankProperty,
                    PropertyTipologyId = Simulation.PropertyTipologyId,
                    GrossMonthlyIncomeSum1 = Simulation.GrossMonthlyIncome,
                    GrossMonthlyIncomeSum2 = Simulation.GrossMonthlyIncome,
                    GrossMonthlyIncomeSum3 = Simulation.GrossMonthlyIncome,
                    AnualGrossIncome = Simulation.AnualGrossIncome,
                    AnualDeductions = Simulation.AnualDeductions,
                    Parish = Simulation.Parish,
                    ContactMonthlySalarayList = Simulation.ContactMonthlySalarayList,
                    GrossBuiltArea = Simulation.GrossBuiltArea,
                    YearBuilt = Simulation.YearBuilt
                };
                
                  // The service result goes through Toast.ValidateService, which produces the
                  // success flag for this path.
                  var result = await BankService.Create(createRequest);
                success = await Toast.ValidateService(result);

                if (success)
                {
                    // Keeping the new id turns the next Calculate into an update. For example, the
                    // first click creates simulation 57 and later clicks update 57.
                    SimulationId = result.Value;
                    Simulation.Id = SimulationId;
                }
            }
            else
            {
                
                // The update request starts from a clone of Simulation. The fields below are then
                // set on that request, and none of them are set on Simulation itself.
                var  bankRequest = this.Simulation.Clone<UpdateProspectMortgageBrokerBankSimulationRequest>();
                // Years to months, as in the create path; 30 years are sent as 360.
                bankRequest.LoanMonths = Simulation.LoanMonths * 12;
                // The same single income fills all three monthly sums, and the gross sums below
                // follow the same pattern.
                bankRequest.MonthlyIncomeSum1 = Simulation.MonthlyIncome;
                bankRequest.MonthlyIncomeSum2 = Simulation.MonthlyIncome;
                bankRequest.MonthlyIncomeSum3 = Simulation.MonthlyIncome;
                bankRequest.GrossMonthlyIncomeSum1 = Simulation.GrossMonthlyIncome;
                bankRequest.GrossMonthlyIncomeSum2 = Simulation.GrossMonthlyIncome;
                bankRequest.GrossMonthlyIncomeSum3 = Simulation.GrossMonthlyIncome;
                bankRequest.AnualGrossIncome = Simulation.AnualGrossIncome;
                bankRequest.AnualDeductions = Simulation.AnualDeductions;
                bankRequest.Parish = Simulation.Parish;
                bankRequest.GrossBuiltArea = Simulation.GrossBuiltArea;
                bankRequest.PostalCode = Simulation.PostalCode;
                // The contact is resolved at the moment of saving, so a contact created after the
                // simulation was loaded is still sent.
                bankRequest.ContactId = GetContactId();
                bankRequest.OwnFunds = Simulation.OwnFunds;
                bankRequest.YearBuilt = Simulation.YearBuilt;
                bankRequest.ContactMonthlySalarayList = Simulation.ContactMonthlySalarayList;
                
                var result = await BankService.Update(bankRequest);
                success = await Toast.ValidateService(result);
            }
            
            if (success)
            {
                // The reload runs only after a successful save. It replaces BankComparison with
                // the freshly sorted rows and also updates FullSimulation.
                BankComparison = (await GetSimulation(SimulationId)).BankComparison;
                StateHasChanged();
            }
            
            // Renders in every case, so a failed save also refreshes the form before the flag goes
            // back to it.
            StateHasChanged();
            return success;
        }

        /// <summary>
        /// Sends only the fields the maximum-value calculation needs (financing, loan and purchase
        /// types, location, birth date, incomes, credits and funds) and returns the operation's
        /// Value as it is; no toast is shown on this path.
        /// </summary>
        public async Task<ProspectMortgageBrokerSimulationItem> CalculateMaxPropertyValue()
        {
            var maxResult = new CalculateMaxPropertyValueByOwnFundsRequest()
            {
                FinancingType = Simulation.FinancingType,
                BirthDate = Simulation.BirthDate,
                DownPayment = Simulation.DownPayment,
                MonthlyIncome = Simulation.MonthlyIncome,
                OtherCredits = Simulation.OtherCredits,
                PurchaseType = Simulation.PurchaseType,
                PropertyLocation = Simulation.PropertyLocation,
                LoanType = Simulation.LoanType,
                OwnFunds = Simulation.OwnFunds
            };

            var operation = await BankService.CalculateMaxPropertyValueByOwnFunds(maxResult);
            return operation.Value;
        }

        /// <summary>
        /// Builds a contact form model from the stored general contact and makes sure Simulation
        /// has a salary row for that contact. GenericLoaded is false while this runs and is
        /// restored in finally, even on the early return or an exception. A null, zero or negative
        /// id returns null without calling the service.
        /// </summary>
        public async Task<CreateProspectMortgageBrokerContactRequest> GetContact(int? contactId)
        {
            CreateProspectMortgageBrokerContactRequest createRequest = null;
            try
            {
                GenericLoaded = false;
                // The early return still passes through finally, so GenericLoaded ends up true.
                if (!contactId.HasValue) return createRequest;
                if (contactId > 0)
                {
                    // The response's Value is used directly; every field below is read from that
                    // contact.
                    var contact = (await ProspectContactService.GetGeneralContactById(contactId.Value)).Value;

                    createRequest = new CreateProspectMortgageBrokerContactRequest
                    {
                        ContactId = contact.Id,
                        ContactName = contact.Name,
                        NaturalCountry = contact.NaturalCountry,
                        ContactNationalities = contact.ContactNationalities,
                        IsResident = contact.IsResident,
                        GenderType = contact.GenderType,
                        ProfessionalContractType = contact.ProfessionalContractType,
                        AcademicDegree = contact.AcademicDegree,
                        BirthDate = contact.BirthDate,
                        ResidenceCountry = contact.ResidenceCountry,
                        DependentsNumber = contact.DependentsNumber.GetValueOrDefault(),
                        Profession = contact.Profession,
                        MaritalStatus = contact.MaritalStatus,
                        MaritalPropertySystem = contact.MaritalPropertySystem,
                        ProfessionalStatus = contact.ProfessionalStatus,
                        ProfessionalRole = contact.ProfessionalRole,
                        CurrentJobStartDate = contact.CurrentJobStartDate,
                        FiscalIdNumber = contact.FiscalIdNumber,
                        IdentityNumber = contact.IdentityNumber,
                        IdentityExpirationDate = contact.IdentityExpirationDate,
                        ContactCity = contact.City,
                        ContactPostalCode = contact.PostalCode,
                        SocialSecurityNumber = contact.SocialSecurityNumber,
                        ContactStreetName = contact.StreetName,
                        ContactBuildingNumber = contact.BuildingNumber,
                        ContactFloorNumber = contact.FloorNumber,
                        EmployerName = contact.EmployerName,
                        EmployerTaxId = contact.EmployerTaxId,
                        SpouseContactId = contact.SpouseContactId,
                        SpouseIdentityNumber = contact.SpouseIdentityNumber,
                        SpouseIdentityExpirationDate = contact.SpouseIdentityExpirationDate,
                        SpouseIdentityDocumentType = contact.SpouseIdentityDocumentType,
                        SpouseIdentityRegistryOffice = contact.SpouseIdentityRegistryOffice,
                        SpouseFiscalIdNumber = contact.SpouseFiscalIdNumber,
                        SpouseName = contact.SpouseName,
                        SpouseBirthDate = contact.SpouseBirthDate,
                        SpouseBirthPlace = contact.SpouseBirthPlace,
                        SpouseProfession = contact.SpouseProfession,
                        SpouseNationality = contact.SpouseNationality,
                        HasConsentRgpd = contact.HasConsentRgpd,
                        Email = contact.PersonalEmail,
                        Telephone = contact.PersonalTelephone
                    };

                    // The salary row takes the contact's first monthly income and first gross
                    // income converted to decimal, keeping null as null.
                    MortgageBrokersContactMonthlySalaray salary = new()
                    {
                        ContactId = contact.Id,
                        ContactName = contact.Name,
                        MonthlyIncome = contact.FirstMonthlyIncome == null
                            ? (decimal?) null
                            : (decimal) contact.FirstMonthlyIncome,
                        GrossMonthlyIncome = contact.GrossIncome1 == null
                            ? (decimal?) null
                            : (decimal) contact.GrossIncome1,
                        AnualGrossIncome = contact.AnualGrossIncome,
                        AnualDeductions = contact.AnualDeductions
                    };

                    // Add followed by DistinctBy keeps the first row for each ContactId, so a row
                    // already in the list wins. For example, if contact 12 already has a row with
                    // income 1500, loading contact 12 again appends a new row that DistinctBy then
                    // drops. The list object is replaced, not changed in place.
                    Simulation.ContactMonthlySalarayList.Add(salary);
                    Simulation.ContactMonthlySalarayList = Simulation.ContactMonthlySalarayList
                        .DistinctBy(d => d.ContactId).ToList();
                }
            }
            finally
            {
                GenericLoaded = true;
            }

            return createRequest;
        }

        /// <summary>
        /// The maximum loan term depends only on the birth date in this request; the service's
        /// Value is returned unchecked.
        /// </summary>
        public async Task<int?> CalculateMaxLoanYears()
        {
            var maxResult = new CalculateMaxLoanYearsRequest()
            {
                BirthDate = Simulation.BirthDate
            };
            var operation = await BankService.CalculateMaxLoanYears(maxResult);
            return operation.Value;
        }


        /// <summary>
        /// Precedence: the simulation's contact, then the contact form's, then the ContactId field.
        /// The last one is a plain int, so the result is never null. With all unset it is 0; with
        /// Simulation.ContactId null and CreateContactRequest.ContactId 40 it is 40.
        /// </summary>
        private int? GetContactId()
        => Simulation.ContactId ?? CreateContactRequest.ContactId ?? ContactId;

        /// <summary>
        /// Finds the mortgage contact type by its resource key and prospect type, both compared
        /// case-insensitively. It returns 0 when Items is null or nothing matches. SingleOrDefault
        /// throws if more than one type matches.
        /// </summary>
        private async Task<int> GetMbContactTypeId()
        {
            var contactTypeList = await ReferenceDataService.ContactTypes();
            var mbContactType = contactTypeList.Items?.SingleOrDefault(c =>
                "MortgageContact".Equals(c.ResourceKeyName, StringComparison.InvariantCultureIgnoreCase) &&
                "M".Equals(c.ProspectType, StringComparison.InvariantCultureIgnoreCase));
            return (mbContactType?.Id ?? 0);
        }
        
        /// <summary>
        /// Passes the optional contact id, search term and paging straight to the prospect contact
        /// search and returns its response unchanged.
        /// </summary>
        public async Task<BaseListResponse<ProspectMortgageBrokersContactSearchResult>> SearchContact(int? contactId,
            string searchTerm,
            int pageSize, int pageIndex)
        {
            var searchRequest = new SearchProspectMortgageBrokerContactRequest()
            {
                ContactId = contactId,
                SearchTerm = searchTerm,
                PageIndex = pageIndex,
                PageSize = pageSize
            };
            return await ProspectContactService.Search(searchRequest);
        }

        /// <summary>
        /// Saves the prospect with the simulation's salary rows. It first copies each row's single
        /// monthly and gross incomes into the three Sum fields, changing the rows in Simulation
        /// itself. It then creates the prospect when ProspectId is 0 and updates it otherwise.
        /// Success comes from Toast.ValidateService in both cases.
        /// </summary>
        public async Task<bool> CreateOrUpdateProspectService()
        {
            foreach (var monthlySalary in Simulation.ContactMonthlySalarayList)
            {
                monthlySalary.GrossMonthlyIncomeSum1 = monthlySalary.GrossMonthlyIncome;
                monthlySalary.GrossMonthlyIncomeSum2 = monthlySalary.GrossMonthlyIncome;
                monthlySalary.GrossMonthlyIncomeSum3 = monthlySalary.GrossMonthlyIncome;
                monthlySalary.MonthlyIncomeSum1 = monthlySalary.MonthlyIncome;
                monthlySalary.MonthlyIncomeSum2 = monthlySalary.MonthlyIncome;
                monthlySalary.MonthlyIncomeSum3 = monthlySalary.MonthlyIncome;
            }

            var retValue = true;
            if (ProspectId == 0)
            {
                 // The new prospect is linked to the current SimulationId and to the contact
                 // resolved by GetContactId, which is never null, so the .Value read does not
                 // throw.
                 CreateProspect = new CreateProspectMortgageBrokerRequest
                {
                    ProspectMortgabeBrokerSimulationId = SimulationId,
                    ContactId = GetContactId().Value,
                    ContactMonthlySalarayList = Simulation.ContactMonthlySalarayList
                };

                var prospectCreateResult = await ProspectService.Create(CreateProspect);
                retValue = await Toast.ValidateService(prospectCreateResult);

                if (retValue)
                {
                    // The new id is stored on the page and on Simulation, so the next call updates
                    // this prospect and the next simulation save carries it.
                    ProspectId = prospectCreateResult.Value;
                    Simulation.ProspectMortgageBrokerId = ProspectId;
                }
            }
            else
            {
                // The update sends the current contact and salary rows for the existing prospect
                // id.
                var updateProspect = new UpdateProspectMortgageBrokerRequest
                {
                    Id = ProspectId,
                    ContactId = GetContactId().Value,
                    ContactMonthlySalarayList = Simulation.ContactMonthlySalarayList
                };

                var updateProspectResult = await ProspectService.Update(updateProspect);
                retValue = await Toast.ValidateService(updateProspectResult);
            }

            return retValue;
        }

        /// <summary>
        /// Creates a contact in two steps: a general contact through AddContact, then the mortgage
        /// broker contact through Post. If either step fails, its validation messages are shown and
        /// false is returned. When only the second step fails, the general contact already exists
        /// and Simulation.ContactId already points to it. The telephone and email on
        /// CreateContactRequest must be non-null.
        /// </summary>
        public async Task<bool> CreateContact()
        {
            bool success = true;
            // Sent as a one-item CSV string; it becomes "0" when no matching contact type is
            // found.
            var mbContactTypeId = await GetMbContactTypeId();
            
            // The birth date is cut to its date part, and the contact is created as a non-public
            // individual whose name also serves as its quick overview.
            var requestGeneralContact = new AddContactInputModel()
            {
                TelephoneList = new List<TelephoneModel>()
                {
                    new TelephoneModel()
                    {
                        // One telephone with a fixed type id; Telephone being null throws here.
                        Number = this.CreateContactRequest.Telephone.Number, TelephoneTypeId = 2
                    }
                },
                EmailList = new List<EmailModel>()
                {
                    new EmailModel()
                    {
                        // One email with a fixed type id; Email being null throws here.
                        EmailAddress = CreateContactRequest.Email.EmailAddress, EmailTypeId = 29
                    }
                },
                Public = false,
                QuickOverview = this.CreateContactRequest.ContactName,
                EntityTypeId = "Individual",
                Name = this.CreateContactRequest.ContactName,
                ContactTypeCSV = $"{mbContactTypeId}",
                FiscalIdNumber = this.CreateContactRequest.FiscalIdNumber,
                BirthDate = CreateContactRequest.BirthDate?.Date,
                StreetName = CreateContactRequest.ContactStreetName,
                BuildingNumber = CreateContactRequest.ContactBuildingNumber,
                City = CreateContactRequest.ContactCity,
                PostalCode = CreateContactRequest.ContactPostalCode,
                HasConsentRgpd = CreateContactRequest.HasConsentRgpd,
                IdentityNumber = CreateContactRequest.IdentityNumber,
                IdentityExpirationDate = CreateContactRequest.IdentityExpirationDate
                
            };
            var operation = await GeneralContactService.AddContact(requestGeneralContact);
            if (!operation.IsSuccess)
            {
                // All validation messages are joined with commas; messages "A" and "B" show as
                // "A,B".
                List<string> messageList = operation.ValidationMessages.Select(x => x.Message).ToList();

                await Toast.Show("Error", string.Join(",", messageList));
                return false;
            }

            // The new general contact id is set on the request before the Post, so the prospect
            // contact is linked to it. It is also set on Simulation, which gives it first place in
            // GetContactId.
            CreateContactRequest.ContactId = operation.Value;
            Simulation.ContactId = operation.Value;

            var prospectCreateResult = await ProspectContactService.Post(CreateContactRequest);
            if (!prospectCreateResult.IsSuccess)
            {
                List<string> messageList = prospectCreateResult.ValidationMessages.Select(x => x.Message).ToList();

                await Toast.Show("Error", string.Join(",", messageList));
                return false;
            }

            // After a successful post the form model is reset to a blank request. GetContactId
            // still finds the contact through Simulation.ContactId, set above.
            ContactId = prospectCreateResult.Value;
            CreateContactRequest = new CreateProspectMortgageBrokerContactRequest();
            StateHasChanged();
            return success;
        }


        /// <summary>
        /// Returns the id of the first search match, or null when there is none.
        /// </summary>
        private async Task<int?> SearchSpouseContact(string searchTerm)
        {
            SearchProspectMortgageBrokerContactRequest spSearchRequest = new()
            {
                SearchTerm = searchTerm
            };
            return (await ProspectContactService.Search(spSearchRequest)).Items?.FirstOrDefault()?.Id;
        }

        /// <summary>
        /// Creates the spouse as a non-main contact of the current prospect and records it on the
        /// simulation. Simulation.ContactId must already have a value, because its .Value is read
        /// first. On failure the messages are shown and the failed result's Value is returned. On
        /// success a salary row with no incomes is added for the spouse.
        /// </summary>
        public async Task<int?> CreateSpouseContact(CreateProspectMortgageBrokerContactRequest request)
        {
            var mbContactTypeId = await GetMbContactTypeId();

            var contactData = (await ProspectContactService.GetGeneralContactById(Simulation.ContactId.Value))
                .Value;
            // The shared request is reused, so its ContactId is cleared to make the post create a
            // new contact instead of carrying an earlier id.
            CreateSpouseContactRequest.ContactId = null;
            CreateSpouseContactRequest.BirthDate = request.BirthDate;
            CreateSpouseContactRequest.isPublic = false;
            CreateSpouseContactRequest.ContactName = request.ContactName;
            CreateSpouseContactRequest.FiscalIdNumber = request.FiscalIdNumber;
            CreateSpouseContactRequest.IdentityNumber = request.IdentityNumber;
            CreateSpouseContactRequest.IdentityExpirationDate = request.IdentityExpirationDate;
            CreateSpouseContactRequest.Profession = request.Profession;
            CreateSpouseContactRequest.ProspectMortgageBrokerContactIsMain = false;
            // ProspectId is 0 when no prospect has been saved yet.
            CreateSpouseContactRequest.ProspectMortgageBrokerId = ProspectId;
            CreateSpouseContactRequest.SpouseContactId = request.SpouseContactId;
            CreateSpouseContactRequest.Email = request.Email;
            CreateSpouseContactRequest.Telephone = request.Telephone;
            var contactCreatedResult = await ProspectContactService.Post(CreateSpouseContactRequest);
            if (!contactCreatedResult.IsSuccess)
            {
                List<string> messageList = contactCreatedResult.ValidationMessages.Select(x => x.Message).ToList();

                await Toast.Show("Error", string.Join(",", messageList));
                return contactCreatedResult.Value;
            }

            // The spouse id is stored on the simulation and the page, so the next Calculate sends
            // it.
            Simulation.ContactSpouseId = contactCreatedResult.Value;
            ContactSpouseId = contactCreatedResult.Value;
            MortgageBrokersContactMonthlySalaray salary = new()
            {
                ContactId = contactCreatedResult.Value,
                ContactName = request.ContactName
            };

            // As in GetContact, DistinctBy keeps the earlier row when this spouse already has one.
            Simulation.ContactMonthlySalarayList.Add(salary);
            Simulation.ContactMonthlySalarayList = Simulation.ContactMonthlySalarayList.DistinctBy(d => d.ContactId)
                .ToList();
            return contactCreatedResult.Value;
        }

        /// <summary>
        /// Fetches the stored simulation, writes it to FullSimulation and sorts its comparison rows
        /// by the bank's Order in ascending order. FullSimulation and the returned item are the
        /// same object, so both see the sorted list. A null Value or null comparison list skips the
        /// sort.
        /// </summary>
        public async Task<ProspectMortgageBrokerBankSimulationItem> GetSimulation(int id)
        {
            Console.WriteLine($">>> GetSimulation({id})");
            var r = await BankService.Get(id);
            FullSimulation = r.Value;
            var data = r.Value;
            if (data?.BankComparison != null)
            {
                data.BankComparison = data.BankComparison.OrderBy(x => x.Bank.Order).ToList();
            }

            return r.Value;
        }

        /// <summary>
        /// Runs the online simulation for every bank row that qualifies. Nothing happens when
        /// BankComparison is null or empty, because null?.Count &gt; 0 is false. A first pass
        /// decides eligibility, resets each row and renders loading markers. A second pass calls
        /// the bank API for the loading rows in parallel and re-renders as each one finishes.
        /// </summary>
        public async Task CheckBankComparisonOnline()
        {
            Console.WriteLine($">>> PAGE()::CheckBankComparisonOnline(): [{BankComparison?.Count}]");

            if (BankComparison?.Count > 0)
            {
                StateHasChanged();
                // Fetched once per check and matched to the rows by bank id below.
                var userBankList = await UserBankApiService.GetBankList();
                BankComparison.ForEach(  bc =>
                {
                    // SingleOrDefault gives null when the user has no entry for this bank, and
                    // then the authentication and tax-type conditions are false. Eligibility needs
                    // four things: API allowed for the bank, API allowed for the user, either no
                    // authentication form or an authenticated response, and the row's tax type
                    // listed as simulatable. For example, a bank that requires the form when the
                    // user is not authenticated is not eligible.
                    var bankAuthInfo = userBankList.SingleOrDefault(e => e.Bank.Id == bc.BankId );
                     bc.Bank.CanCreateSimulation =
                        (bc?.Bank?.CanUseExternalApi == true &&
                         bc?.Bank?.UserCanUseExternalApi == true &&
                         (bankAuthInfo?.Bank?.UseAuthenticationForm == false || bankAuthInfo?.Response?.Authenticated == true) &&
                         (bankAuthInfo?.Bank?.CanSimulateTaxType.Contains(bc.TaxType) == true));
                    // Only eligible rows are marked loading, and the parallel pass handles only
                    // those.
                    bc.IsLoading = bc.Bank.CanCreateSimulation;
                    // Earlier external ids and errors are cleared so that a row not eligible this
                    // time shows no stale result.
                    bc.ExternalId = null;
                    bc.ExternalFineId = null;
                    bc.ErrorMessage = null;
                });
                StateHasChanged();

                // Parallel.ForEachAsync runs the bodies concurrently, by default up to the
                // processor count. WaitAsync makes the await throw a TimeoutException after five
                // minutes, even though the loop itself is not cancelled.
                await Parallel.ForEachAsync(BankComparison, async (bc, cancellationToken) =>
                {
                    if (bc.IsLoading == true)
                    {
                        // CreateSimulationFromBank catches its own exceptions, so the loading flag
                        // is reset even when a bank fails.
                        await CreateSimulationFromBank(bc);
                        bc.IsLoading = false;
                    }

                    // The parallel bodies can run outside the renderer's context, so the render
                    // request goes through InvokeAsync.
                    await InvokeAsync(StateHasChanged);
                }).WaitAsync(TimeSpan.FromMinutes(5));

                StateHasChanged();
            }
        }

        /// <summary>
        /// Requests a simulation from one bank for the row's id, with the given API options or an
        /// empty options model. The result is copied onto the row in place and returned. Any
        /// exception shows a toast naming the bank and returns null, so callers never see the
        /// exception.
        /// </summary>
        private async Task<ProspectMortgageBrokerBankComparisonItem?> CreateSimulationFromBank(
            ProspectMortgageBrokerBankComparisonItem bc,
            UpdateProspectMortgageBrokerBankSimulationResponseApiModel? apiModel = null)
        {
            try
            {
                var model = apiModel ?? new UpdateProspectMortgageBrokerBankSimulationResponseApiModel();
                var response = await BankComparisonService.CreateSimulationByBank(bc.Id, true, model);
                var result = response.Value;
                // Updating the row in place is what makes BankComparison show the result without
                // reloading the simulation.
                bc.CopyFrom(result);
                return result;
            }
            catch (Exception e)
            {
                await Toast.Show("ERRO SIMULAÇÃO", "Ocorreu um erro ao criar simulação para o banco " + bc.Bank.Name);
                return null;
            }
        }


        /// <summary>
        /// Stores the phase as an int and re-renders, so the form receives the new phase.
        /// </summary>
        private void GotoPhase(MortgageBrokersPreApprovalPhase phase)
        {
            Phase = (int) phase;
            StateHasChanged();
        }

        /// <summary>
        /// Fetches the fine document data for one row and copies it onto that row, then re-renders.
        /// </summary>
        private async Task GetFineDocument(ProspectMortgageBrokerBankComparisonItem bankComparison)
        {
            var result = await BankComparisonService.GetFineDocument(bankComparison.Id);
            bankComparison.CopyFrom(result.Value);
            StateHasChanged();
        }

        /// <summary>
        /// The bytes are sent to the browser as Base64 and saved under a name built from the row's
        /// external id; for example, id "A12" gives "FINE_A12.pdf". The page must provide a JS
        /// function named saveAsFile.
        /// </summary>
        private async Task DownloadFineDocument(ProspectMortgageBrokerBankComparisonItem bankComparison)
        {
            var result = await BankComparisonService.DownloadFineDocument(bankComparison.Id);
            await js.InvokeAsync<object>(
                "saveAsFile", "FINE_" + bankComparison.ExternalId + ".pdf",
                Convert.ToBase64String(result.Value));
        }

        /// <summary>
        /// Returns the LOPD document information Value from the document service unchecked.
        /// </summary>
        public async Task<ProspectMortgageBrokerLOPDDocumentInformation> GetDocumentInfo()
        {
            var result = (await DocumentService.LOPDDocumentInformation()).Value;
            return result;
        }

        /// <summary>
        /// After the update, a simulation with no financing type and a spouse on the request
        /// defaults to the shared-property public deed type. A type already chosen is kept. This
        /// runs whether or not the update succeeded.
        /// </summary>
        private async Task<bool> UpdateContactByMaster(CreateProspectMortgageBrokerContactRequest request)
        {
            var success = await UpdateContact(request);
            if (Simulation.FinancingType == null)
            {
                if (request.SpouseContactId != null)
                {
                    Simulation.FinancingType = ProspectMortgageBrokerFinancingType.PublicDeedSharedProperty;
                }
            }

            return success;
        }

        /// <summary>
        /// Loads the stored general contact, lays the request over it and saves it. Most fields
        /// keep their stored value when the request's value is null. Without a positive ContactId
        /// nothing is called and the result stays 0, so the method returns false. After a
        /// successful save it fills any contact and spouse ids the page is still missing.
        /// </summary>
        private async Task<bool> UpdateContact(CreateProspectMortgageBrokerContactRequest request)
        {
            var result = new BaseResponse<int>(0);
            if (request.ContactId > 0)
            {
                var contact = (await ProspectContactService.GetGeneralContactById(request.ContactId.Value)).Value;
                contact.NaturalCountry = request.NaturalCountry ?? contact.NaturalCountry;
                contact.IsResident = (request.IsResident != null ? request.IsResident : contact.IsResident);
                contact.ContactNationalities = request.ContactNationalities ?? contact.ContactNationalities;
                contact.GenderType = request.GenderType ?? contact.GenderType;
                contact.AcademicDegree = request.AcademicDegree ?? contact.AcademicDegree;
                contact.ProfessionalContractType = request.ProfessionalContractType ?? contact.ProfessionalContractType;
                contact.Name = request.ContactName ?? contact.Name;
                contact.Email = request.Email?.EmailAddress ?? contact.Email;
                contact.Phone = request.Telephone?.Number ?? contact.Phone;
                contact.FiscalIdNumber = request.FiscalIdNumber ?? contact.FiscalIdNumber;
                contact.BirthDate = request.BirthDate != null
                    ? request.BirthDate.GetValueOrDefault().Date
                    : contact.BirthDate;
                contact.HasConsentRgpd = (request.HasConsentRgpd != null
                    ? request.HasConsentRgpd
                    : contact.HasConsentRgpd);
                contact.UpdateAddress = !string.IsNullOrEmpty(request.ContactPostalCode);
                contact.StreetName = request.ContactStreetName ?? contact.StreetName;
                contact.BuildingNumber = request.ContactBuildingNumber ?? contact.BuildingNumber;
                contact.FloorNumber = request.ContactFloorNumber ?? contact.FloorNumber;
                contact.City = request.ContactCity ?? contact.City;
                contact.PostalCode = request.ContactPostalCode ?? contact.PostalCode;
                // Unlike the fields around it, the spouse link is always taken from the request,
                // so a null here clears it.
                contact.SpouseContactId = request.SpouseContactId;
                // A telephone without an Id is flagged for creation and one with an Id for update.
                // These flags are set on the request's own object, which is then sent. With no
                // telephone, the stored number is sent as a new one with a fixed type id.
                if (request.Telephone?.Id.HasValue == false)
                {
                    request.Telephone.CreateNumber = true;
                }
                else if (request.Telephone != null)
                {
                    request.Telephone.UpdateNumber = true;
                }

                var telephone = request.Telephone ?? new TelephoneModel()
                {
                    Number = contact.Phone,
                    CreateNumber = true,
                    TelephoneTypeId = 2
                };
                contact.TelephoneList = new List<TelephoneModel>() {telephone};
                // Same rule for the email: no Id means create, an Id means update, and when the
                // email is missing the stored address is sent as a new one with a fixed type id.
                if (request.Email?.Id.HasValue == false)
                {
                    request.Email.CreateEmailAddress = true;
                }
                else if (request.Email != null)
                {
                    request.Email.UpdateEmailAdress = true;
                }

                var email = request.Email ?? new EmailModel()
                {
                    EmailAddress = contact.Email,
                    CreateEmailAddress = true,
                    EmailTypeId = 29
                };
                contact.EmailList = new List<EmailModel>() {email};
                // A stored null dependents count is sent as 0 when the request has none.
                contact.DependentsNumber = request.DependentsNumber ?? contact.DependentsNumber.GetValueOrDefault();
                contact.ResidenceCountry = request.ResidenceCountry ?? contact.ResidenceCountry;
                contact.Profession = request.Profession ?? contact.Profession;
                contact.MaritalStatus = request.MaritalStatus ?? contact.MaritalStatus;
                contact.MaritalPropertySystem = request.MaritalPropertySystem ?? contact.MaritalPropertySystem;
                contact.ProfessionalStatus = request.ProfessionalStatus ?? contact.ProfessionalStatus;
                contact.ProfessionalRole = request.ProfessionalRole ?? contact.ProfessionalRole;
                contact.CurrentJobStartDate = request.CurrentJobStartDate != null
                    ? request.CurrentJobStartDate
                    : contact.CurrentJobStartDate;
                contact.EmployerName = request.EmployerName ?? contact.EmployerName;
                contact.EmployerTaxId = request.EmployerTaxId ?? contact.EmployerTaxId;
                contact.IdentityNumber = request.IdentityNumber ?? contact.IdentityNumber;
                contact.IdentityExpirationDate = request.IdentityExpirationDate != null
                    ? request.IdentityExpirationDate
                    : contact.IdentityExpirationDate;
                contact.SocialSecurityNumber = request.SocialSecurityNumber ?? contact.SocialSecurityNumber;
                // UpdateAddress is sent as true whatever the postal code.
                contact.UpdateAddress = true;
                
                result = await GeneralContactService.Update(contact);

                // On failure the service's validation messages are shown, joined with commas.
                if (!result.IsSuccess)
                {
                    List<string> messageList = result.ValidationMessages.Select(x => x.Message).ToList();

                    await Toast.Show("Error", string.Join(",", messageList));
                }
                else
                {
                    // Ids are copied only into empty slots. For example, with both contact ids
                    // null and a request for contact 40 with spouse 41, both forms end up with 40
                    // and 41. The second check fills the spouse alone when the main contact is
                    // already known.
                    if (CreateContactRequest.ContactId == null || Simulation.ContactId == null)
                    {
                        CreateContactRequest.ContactId = request.ContactId;
                        Simulation.ContactId = request.ContactId;
                        CreateContactRequest.SpouseContactId = request.SpouseContactId;
                        Simulation.ContactSpouseId = request.SpouseContactId;
                    }

                    if (CreateContactRequest.SpouseContactId == null || Simulation.ContactId == null)
                    {
                        CreateContactRequest.SpouseContactId = request.SpouseContactId;
                        Simulation.ContactSpouseId = request.SpouseContactId;
                    }
                }
            }

            // Success means the update returned a positive value; the Task.FromResult wrapper just
            // gives back that bool.
            return await Task.FromResult(result.Value > 0);
        }

        /// <summary>
        /// This and the other reference-list loaders below return the service's Items on success
        /// and a new empty list otherwise, so the form never receives the failed response itself.
        /// </summary>
        private async Task<List<CountryModel>> ListCountries()
        {
            var result = await ReferenceDataService.Countries();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<CountryModel>();
        }

        private async Task<List<AcademicDegreeModel>> ListAcademicDegrees()
        {
            var result = await ReferenceDataService.AcademicDegrees();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<AcademicDegreeModel>();
        }

        private async Task<List<GenderTypeModel>> ListGenderTypes()
        {
            var result = await ReferenceDataService.GenderTypes();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<GenderTypeModel>();
        }

        private async Task<List<ProfessionalContractTypeModel>> ListProfessionalContractTypes()
        {
            var result = await ReferenceDataService.ProfessionalContractTypes();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<ProfessionalContractTypeModel>();
        }

        private async Task<List<ProfessionModel>> ListProfessions()
        {
            var result = await ReferenceDataService.Professions();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<ProfessionModel>();
        }

        private async Task<List<MaritalStatusModel>> ListMaritalStatus()
        {
            var result = await ReferenceDataService.MaritalStatus();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<MaritalStatusModel>();
        }

        private async Task<List<MaritalPropertySystemModel>> ListMaritalPropertySystem()
        {
            var result = await ReferenceDataService.MaritalPropertySystems();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<MaritalPropertySystemModel>();
        }

        /// <summary>
        /// Copies the bank's API options into a simulation request and reruns that single bank's
        /// simulation with the loading marker on, rendering before and after. bankModel.Api must be
        /// non-null. It always returns true, because CreateSimulationFromBank reports its own
        /// failures with a toast.
        /// </summary>
        private async Task<bool> UpdateBankComparisonFromBank(
            ProspectMortgageBrokerBankComparisonItem bankComparison, BankModel bankModel)
        {
            var request = new UpdateProspectMortgageBrokerBankSimulationResponseApiModel()
            {
                Enabled = bankModel.Api.Enabled,
                BestRates = bankModel.Api.BestRates,
                AssociateAccount = bankModel.Api.AssociateAccount,
                Balcony = bankModel.Api.Balcony,
                Benefits = bankModel.Api.Benefits,
                SpreadProposal = bankModel.Api.SpreadProposal,
                HasCrossSelling = bankModel.Api.HasCrossSelling,
                EuriborTaxTypeId = bankModel.Api.EuriborTaxTypeId
            };
            bankComparison.IsLoading = true;
            StateHasChanged();
            await CreateSimulationFromBank(bankComparison, request);
            bankComparison.IsLoading = false;

            StateHasChanged();
            return true;
        }

        private async Task<List<ParishModel>> GetParishesList()
        {
            var result = await ReferenceDataService.Parishes();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<ParishModel>();
        }

        private async Task<List<TelephoneType>> GetTelephoneTypes()
        {
            var result = await ReferenceDataService.TelephoneTypeList();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<TelephoneType>();
        }

        private async Task<List<EmailType>> GetEmailTypes()
        {
            var result = await ReferenceDataService.EmailTypeList();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<EmailType>();
        }

        private async Task<List<ProfessionalRoleModel>> GetProfessionalRoleList()
        {
            var result = await ReferenceDataService.ProfessionalRole();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<ProfessionalRoleModel>();
        }

        private async Task<List<ProfessionalStatusModel>> GetProfessionalStatusList()
        {
            var result = await ReferenceDataService.ProfessionalStatus();
            if (result.IsSuccess)
            {
                return result.Items;
            }

            return new List<ProfessionalStatusModel>();
        }


        /// <summary>
        /// Sends the consent email and reports the outcome with a toast: a success message, or the
        /// validation messages joined with commas, in which case it returns false.
        /// </summary>
        public async Task<bool> SendRgpdEmail(SendRgpdEmailProspectMortgageBrokerRequest requestObject)
        {
            bool success = true;
            var result = await ProspectContactService.SendRgpdEmail(requestObject);
            if (result.IsSuccess)
            {
                await Toast.Show("Email RGPD", "O Email foi enviado com sucesso para o cliente");
            }
            else
            {
                List<string> messageList = result.ValidationMessages.Select(x => x.Message).ToList();

                await Toast.Show("Error", string.Join(",", messageList));
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Removes the first salary row for the given contact from the simulation only; no service
        /// is called, so nothing is saved until the next prospect save. A null, zero or negative
        /// id, or one without a row, only re-renders.
        /// </summary>
        public async Task DeleteContact(int? contactId)
        {
            if (contactId.HasValue)
            {
                if (contactId > 0)
                {
                    var contactSalary = Simulation.ContactMonthlySalarayList.Where(w => w.ContactId == contactId.Value)
                        .FirstOrDefault();
                    if (contactSalary != null)
                    {
                        Simulation.ContactMonthlySalarayList.Remove(contactSalary);
                    }
                }
            }

            StateHasChanged();
        }
    }
}
