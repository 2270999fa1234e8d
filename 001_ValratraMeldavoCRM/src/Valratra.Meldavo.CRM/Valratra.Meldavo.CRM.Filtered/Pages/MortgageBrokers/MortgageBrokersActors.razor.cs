/*
 * A Blazor page, built in code rather than markup, that shows and edits the contacts of one
 * prospect mortgage broker record chosen by the route Id. On initialization it reads pending
 * created messages from the shared state and loads the alerts and eleven reference lists one after
 * another. It then loads the prospect through GetState and shows those messages as toasts. The
 * render tree passes all of this data to a form component, along with callbacks that update,
 * delete or create contacts through the contact services and send the document collection email.
 * Errors and results are reported through a toast component that is captured during rendering.
 */
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail.Actors;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

/// <summary>
/// The page can be reached with or without a FromPage segment. Both routes require the
/// MBCreditIntermediary policy, and the int constraint rejects a non-numeric Id before the
/// component is created.
/// </summary>
[Authorize(Policy = "MBCreditIntermediary")]
[Route("/mortgagebrokers/contacts/{Id:int}")]
[Route("/mortgagebrokers/{FromPage}/contacts/{Id:int}")]
public class MortgageBrokersActors : MortgageBrokersPageComponentBase
{
    [Inject]
    private MortgageBrokersState State { get; set; }
    [Inject]
    private IProspectMortgageBrokerDocumentService DocumentService { get; set; }
    [Inject]
    private IReferenceDataService ReferenceDataService { get; set; }
    [Inject]
    private IContactService GeneralContactService { get; set; }
    [Inject]
    private IProspectMortgageBrokerService ProspectService { get; set; }
    [Inject]
    private IProspectMortgageBrokerContactService ContactService { get; set; }

    [Parameter] public int Id { get; set; }
    [Parameter] public string FromPage { get; set; }
    public ListProspectMortgageBrokerContact Contacts { get;
        set; }


    /// <summary>
    /// This field is set by the reference capture in the body fragment, so it stays null until that
    /// fragment has rendered once. Every Toast.Show call depends on that first render having
    /// happened.
    /// </summary>
    private MortgageToastBase Toast;

    /// <summary>
    /// The literal sequence numbers let Blazor's diff match frames across renders, so they must
    /// stay unique and ascending within each builder; skipping 8 is allowed. Each render passes the
    /// current property values, so reassigning Prospect or a list and then rendering pushes the new
    /// data into the form.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MortgageBrokersPageFull>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.AddAttribute(2, "MortgageBrokersHeaderCard", (RenderFragment)(header =>
        {
            header.OpenComponent<MortgageBrokersMenuOptionsCardList>(3);
            header.AddAttribute(4, "FromPage", FromPage);
            header.CloseComponent();
        }));
        builder.AddAttribute(5, "MortgageBrokersBody", (RenderFragment)(body =>
        {
            body.OpenComponent<MortgageToastBase>(6);
            body.AddComponentReferenceCapture(7, value => Toast = (MortgageToastBase)value);
            body.CloseComponent();
            body.OpenComponent<MortgageBrokersActorsForm>(9);
            body.AddAttribute(10, "Prospect", Prospect);
            // EventCallback.Factory.Create with this as the receiver makes Blazor re-render this
            // component after the handler finishes.
            body.AddAttribute(11, "OnDeleteContact", EventCallback.Factory.Create<int>(this, DeleteContact));
            body.AddAttribute(12, "OnUpdateContact", EventCallback.Factory.Create<ProspectMortgageBrokerContact>(this, UpdateContact));
            body.AddAttribute(13, "OnReload", EventCallback.Factory.Create(this, GetState));
            // These two attributes are plain Func delegates, not EventCallbacks, so calling them
            // does not trigger a re-render of this component.
            body.AddAttribute(14, "OnReadMessage", new Func<List<string>>(ReadMessages));
            body.AddAttribute(15, "OnCreateSpouseContact", new Func<CreateProspectMortgageBrokerContactRequest, Task<bool>>(CreateSpouseContact));
            body.AddAttribute(16, "Id", Id);
            body.AddAttribute(17, "Readonly", Readonly);
            body.AddAttribute(18, "FromPage", FromPage);
            body.AddAttribute(19, "Alerts", Alerts);
            body.AddAttribute(20, "IsMasterSpain", IsMasterSpain);
            body.AddAttribute(21, "CountryList", CountryList);
            body.AddAttribute(22, "AcademicDegreeList", AcademicDegreeList);
            body.AddAttribute(23, "GenderTypeList", GenderTypeList);
            body.AddAttribute(24, "ProfessionalContractTypeList", ProfessionalContractTypeList);
            body.AddAttribute(25, "ProfessionList", ProfessionList);
            body.AddAttribute(26, "MaritalStatusList", MaritalStatusList);
            body.AddAttribute(27, "MaritalPropertySystemList", MaritalPropertySystemList);
            body.AddAttribute(28, "ProfessionalStatusList", ProfessionalStatusList);
            body.AddAttribute(29, "ProfessionalRoleList", ProfessionalRoleList);
            body.AddAttribute(30, "TelephoneTypeList", TelephoneTypeList);
            body.AddAttribute(31, "EmailTypeList", EmailTypeList);
            body.AddAttribute(32, "OnSendMailWithDocumentList", EventCallback.Factory.Create<SendMailDocumentListRequest>(this, SendMailWithDocumentList));
            body.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Initialized to empty objects so that the render before the data arrives passes non-null
    /// values to the form.
    /// </summary>
    public ProspectMortgageBrokerFullItem Prospect { get; set; } = new();
    public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new();
    public List<CountryModel> CountryList { get; set; } = new();
    public List<AcademicDegreeModel> AcademicDegreeList { get; set; } = new();
    public List<GenderTypeModel> GenderTypeList { get; set; } = new();
    public List<ProfessionalContractTypeModel> ProfessionalContractTypeList { get; set; } = new();
    public List<ProfessionModel> ProfessionList { get; set; } = new();
    public List<MaritalStatusModel> MaritalStatusList { get; set; } = new();
    public List<MaritalPropertySystemModel> MaritalPropertySystemList { get; set; } = new();
    public List<ProfessionalStatusModel> ProfessionalStatusList { get; set; } = new();
    public List<ProfessionalRoleModel> ProfessionalRoleList { get; set; } = new();
    public List<TelephoneType> TelephoneTypeList { get; set; } = new();
    public List<EmailType> EmailTypeList { get; set; } = new();
    public bool Readonly { get; set; } = false;
    public bool IsLoading { get; set; } = false;
    public bool IsMasterSpain { get; set; }

    /// <summary>
    /// Setting IsLoading and calling StateHasChanged before the first await shows the loading state
    /// while the lookups run. Messages are read from State first but shown only after GetState, so
    /// they appear over the loaded page.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        
        IsMasterSpain = AppState.IsMasterSpain;
        
        IsLoading = true;
        StateHasChanged();

        var messages = State.ConsumeCreatedMessage();

        Alerts = (await ProspectService.ListAlerts(Id)).Items;
        // The reference lists load sequentially. A lookup that is not successful yields an empty
        // list, which leaves that dropdown empty without stopping the page.
        CountryList = await ListCountries();
        AcademicDegreeList = await ListAcademicDegrees();
        GenderTypeList = await ListGenderTypes();
        ProfessionalContractTypeList = await ListProfessionalContractTypes();
        ProfessionList = await ListProfessions();
        MaritalStatusList = await ListMaritalStatus();
        MaritalPropertySystemList = await ListMaritalPropertySystem();
        ProfessionalStatusList = await ListProfessionalStatus();
        ProfessionalRoleList = await ListProfessionalRole();
        TelephoneTypeList = await TelephoneTypes();
        EmailTypeList = await EmailTypes();

        await GetState();
        IsLoading = false;

        foreach (var message in messages)
        {
            await Toast.Show(message.Title, message.Content);
        }
    }

    /// <summary>
    /// The Create/Update flags tell the service whether to insert or modify the telephone and
    /// email, based on whether they already have an Id. Telephone and Email are dereferenced
    /// directly, so both must be non-null. The result of Put is not inspected. Because this handler
    /// is wired as an EventCallback, the page re-renders afterwards, but Prospect is only refreshed
    /// by GetState.
    /// </summary>
    public async Task UpdateContact(ProspectMortgageBrokerContact contact)
    {
        if (contact.Telephone.Id is null)
        {
            contact.Telephone.CreateNumber = true;
        }
        else
        {
            contact.Telephone.UpdateNumber = true;
        }

        if (contact.Email.Id is null)
        {
            contact.Email.CreateEmailAddress = true;
        }
        else
        {
            contact.Email.UpdateEmailAdress = true;
        }
        
        // Nullable amounts become 0. Each gross income falls back to the matching monthly income
        // and then to 0. For example, GrossIncome1 null with FirstMonthlyIncome 1500 sends 1500,
        // and both null send 0.
        var request = new UpdateProspectMortgageBrokerContactRequest()
        {
            ContactFiscalIdNumber = contact.ContactFiscalIdNumber,
            FirstMonthlyIncome = contact.FirstMonthlyIncome != null ? (double)contact.FirstMonthlyIncome : 0,
            SecondMonthlyIncome = contact.SecondMonthlyIncome != null ? (double)contact.SecondMonthlyIncome : 0,
            ThirdMonthlyIncome = contact.ThirdMonthlyIncome != null ? (double)contact.ThirdMonthlyIncome : 0,
            NaturalCountry = contact.NaturalCountry,
            IsResident = contact.IsResident,
            ContactNationalities = contact.ContactNationalities,
            GenderType = contact.GenderType,
            AcademicDegree = contact.AcademicDegree,
            ProfessionalContractType = contact.ProfessionalContractType,
            ResidenceCountry = contact.ResidenceCountry,
            DependentsNumber = contact.DependentsNumber ?? 0,
            Profession = contact.Profession,
            MaritalStatus = contact.MaritalStatus,
            MaritalPropertySystem = contact.MaritalPropertySystem,
            GrossIncome1 = contact.GrossIncome1 ?? contact.FirstMonthlyIncome ?? 0,
            GrossIncome2 = contact.GrossIncome2 ?? contact.SecondMonthlyIncome ?? 0,
            GrossIncome3 = contact.GrossIncome3 ?? contact.ThirdMonthlyIncome ?? 0,
            AnualGrossIncome = contact.AnualGrossIncome ?? 0,
            AnualDeductions = contact.AnualDeductions ?? 0,
            ProfessionalStatus = contact.ProfessionalStatus,
            ProfessionalRole = contact.ProfessionalRole,
            CurrentJobStartDate = contact.CurrentJobStartDate,
            EmployerName = contact.EmployerName,
            EmployerTaxId = contact.EmployerTaxId,
            SocialSecurityNumber = contact.SocialSecurityNumber,
            ContactCity = contact.ContactCity,
            ContactPostalCode = contact.ContactPostalCode,
            ContactBuildingNumber = contact.ContactBuildingNumber,
            ContactStreetName = contact.ContactStreetName,
            ContactIdentityNumber = contact.IndividualIdentityDocumentNumber,
            ContactIdentityExpirationDate = contact.IndividualIdentityExpirationDate,
            ContactFloorNumber = contact.ContactFloorNumber,
            MainContactRelationId = contact.MainContactRelationId,
            CurrentResidenceTypeId = contact.CurrentResidenceTypeId,
            ContactBirthDate = contact.BirthDate,
            Telephone = contact.Telephone,
            Email = contact.Email
        };
        
        await ContactService.Put(contact.Id, request);
    }

    /// <summary>
    /// Removes the contact by its id. Prospect is not reloaded here, so the displayed list changes
    /// only when GetState runs again.
    /// </summary>
    public async Task DeleteContact(int id)
    {
        await ContactService.Delete(id);
    }

    /// <summary>
    /// Returns the same one-item list on every call, whatever the state of the page.
    /// </summary>
    public List<string> ReadMessages()
    {
        return new List<string>()
        {
            "wwww"
        };
    }

    /// <summary>
    /// A model with no ContactId first creates a general individual contact and takes the new id
    /// from the response; if that creation fails, the method returns false before linking. The
    /// model is then bound to this prospect's Id and posted. The model is mutated in place, so the
    /// caller sees ContactId and ProspectMortgageBrokerId set even when the final Post fails.
    /// </summary>
    public async Task<bool> CreateSpouseContact(CreateProspectMortgageBrokerContactRequest model)
    {

        if (model.ContactId == null)
        {
            var contactTypeId = await GetMbContactTypeId();

            // ContactTypeCSV carries a single id. If the lookup found no match it is "0".
            AddContactInputModel contact = new AddContactInputModel()
            {
                TelephoneList = new List<TelephoneModel>(),
                EmailList = new List<EmailModel>(),
                Public = model.isPublic,
                QuickOverview = model.ContactName,
                EntityTypeId = "Individual",
                Name = model.ContactName,
                ContactTypeCSV = $"{contactTypeId}",
                FiscalIdNumber = model.FiscalIdNumber
            };

            var response = await GeneralContactService.AddContact(contact);
            if (!response.IsSuccess)
            {
                return false;
            }
            model.ContactId = response.Value;
        }
        
        model.ProspectMortgageBrokerId = Id;
        var postResponse = await ContactService.Post(model);
            

        return postResponse.IsSuccess;
    }

    /// <summary>
    /// Matches on both fields ignoring case and returns 0 when Items is null or nothing matches.
    /// SingleOrDefault throws InvalidOperationException if more than one item matches.
    /// </summary>
    private async Task<int> GetMbContactTypeId()
    {
        var response = await ReferenceDataService.ContactTypes();
        var item = response.Items?.SingleOrDefault(c => "MortgageContact".Equals(c.ResourceKeyName, StringComparison.InvariantCultureIgnoreCase) &&
                                                        "M".Equals(c.ProspectType, StringComparison.InvariantCultureIgnoreCase));
        return item?.Id ?? 0;
    }

    /// <summary>
    /// Prospect and Readonly are assigned from the response before the success check. Readonly
    /// comes from the base class's ProspectIsReadOnly using the loaded prospect and AppState.
    /// Validation messages are joined with " ; ", so messages "A" and "B" show as "A ; B".
    /// Exceptions are shown as a toast instead of propagating, and the finally block clears
    /// IsLoading and re-renders in every case.
    /// </summary>
    public async Task GetState()
    {
        try
        {
            var response = await ProspectService.Get(Id);
            Prospect = response.Value;
            Readonly = ProspectIsReadOnly(Prospect, AppState);
            if (response?.IsSuccess == false)
            {
                var errorMsg = string.Join(" ; ", response.ValidationMessages.Select(e => e.Message));
                await Toast.Show("ERRO", errorMsg);
            }
        }
        catch (Exception e)
        {
            await Toast.Show("ERRO", e.Message);
        }
        finally
        {
            IsLoading = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Each list helper below follows the same pattern: it returns the service items on success and
    /// a fresh empty list otherwise, so callers never receive the failed response.
    /// </summary>
    private async Task<List<CountryModel>> ListCountries()
    {
        var response = await ReferenceDataService.Countries();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<CountryModel>();
    }

    private async Task<List<AcademicDegreeModel>> ListAcademicDegrees()
    {
        var response = await ReferenceDataService.AcademicDegrees();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<AcademicDegreeModel>();
    }

    private async Task<List<GenderTypeModel>> ListGenderTypes()
    {
        var response = await ReferenceDataService.GenderTypes();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<GenderTypeModel>();
    }

    private async Task<List<ProfessionalContractTypeModel>> ListProfessionalContractTypes()
    {
        var response = await ReferenceDataService.ProfessionalContractTypes();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<ProfessionalContractTypeModel>();
    }

    private async Task<List<ProfessionModel>> ListProfessions()
    {
        var response = await ReferenceDataService.Professions();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<ProfessionModel>();
    }

    private async Task<List<MaritalStatusModel>> ListMaritalStatus()
    {
        var response = await ReferenceDataService.MaritalStatus();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<MaritalStatusModel>();
    }

    private async Task<List<MaritalPropertySystemModel>> ListMaritalPropertySystem()
    {
        var response = await ReferenceDataService.MaritalPropertySystems();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<MaritalPropertySystemModel>();
    }

    private async Task<List<ProfessionalStatusModel>> ListProfessionalStatus()
    {
        var response = await ReferenceDataService.ProfessionalStatus();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<ProfessionalStatusModel>();
    }

    private async Task<List<ProfessionalRoleModel>> ListProfessionalRole()
    {
        var response = await ReferenceDataService.ProfessionalRole();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<ProfessionalRoleModel>();
    }

    private async Task<List<TelephoneType>> TelephoneTypes()
    {
        var response = await ReferenceDataService.TelephoneTypeList();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<TelephoneType>();
    }

    private async Task<List<EmailType>> EmailTypes()
    {
        var response = await ReferenceDataService.EmailTypeList();

        if (response.IsSuccess)
        {
            return response.Items;
        }

        return new List<EmailType>();
    }

    /// <summary>
    /// Only contacts of type Holder are checked. The first one without an email address shows an
    /// error toast and returns before the loading flag is set, so nothing is sent unless every
    /// holder has an email.
    /// </summary>
    private async Task SendMailWithDocumentList(SendMailDocumentListRequest request)
    {
        foreach (var contact in Prospect.Contacts.Where(x => x.ProspectMortgageBrokerContactType == (int)ProspectMortgageBrokerContactType.Holder)) 
        {
            if (string.IsNullOrEmpty(contact.Email?.EmailAddress))
            {
                await Toast.Show("Erro", "Preencha o Email de todos os Intervenientes.");
                return;
            }
        }
        
        SetIsLoading(true);
        
        // The single request ContactId is wrapped in a one-element array. A null
        // DocumentTypeIdList stays null through the null-conditional ToArray.
        var model = new SendProspectMortgageBrokerDocumentNotificationRequest()
        {
            ProspectMortgageBrokerId = request.ProspectMortgageBrokerId,
            ContactId = new[] { request.ContactId },
            DocumentTypeIdList = request.DocumentTypeIdList?.ToArray(),
            MailToRGPD = request.MailToRGPD.ToString()
        };

        var response = await DocumentService.SendDocumentNotification(model);
        
        if (response.IsSuccess)
        {
            await Toast.Show("Sucesso", "O email para a recolha da documentação foi enviado para os intervenientes");
        }
        else
        {
            await Toast.Show("Erro", "Ocorreu um erro ao enviar o email para recolher a documentação.");
        }
        
        SetIsLoading(false);
    }
    
    /// <summary>
    /// Updates the flag and re-renders at once, so the loading state is shown before the awaited
    /// send and cleared afterwards.
    /// </summary>
    private void SetIsLoading(bool value)
    {
        IsLoading = value;
        StateHasChanged();
    }
}
