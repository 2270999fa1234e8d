/*
 * A Blazor page that shows and edits the valuation record of one prospect mortgage broker, chosen
 * by the route Id. On initialization it loads the prospect and its alerts, works out whether the
 * form is read-only, and uses the prospect's evaluation or else an empty one. The render tree
 * hosts a toast and an evaluation form. The form receives callbacks that create or update the
 * evaluation, email an evaluation request to chosen contacts, search bank contacts and add a new
 * contact. Create and update reload the prospect and alerts afterwards.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

/// <summary>
/// Both routes open the same page; the optional FromPage segment is passed on to the header menu
/// and the form.
/// </summary>
[Authorize(Policy = "MBCreditIntermediary")]
[Route("/mortgagebrokers/evaluation/{Id:int}")]
[Route("/mortgagebrokers/{FromPage}/evaluation/{Id:int}")]
public class MortgageBrokersEvaluation : MortgageBrokersPageComponentBase
{
    [Inject]
    private IReferenceDataService ReferenceDataService { get; set; }

    [Inject]
    private IProspectMortgageBrokerContactService ContactService { get; set; }

    [Inject]
    private IContactService GeneralContactService { get; set; }

    [Inject]
    private IProspectMortgageBrokerService ProspectService { get; set; }

    [Inject]
    private IProspectMortgageBrokerEvaluationService EvaluationService { get; set; }

    [Parameter] public int Id { get; set; }
    [Parameter] public string FromPage { get; set; }

    /// <summary>
    /// Starts as an empty instance so the form has an object before loading finishes; a reload can
    /// still set it to null.
    /// </summary>
    public ProspectMortgageBrokerFullItem Prospect { get; set; } = new();
    public ProspectMortgageBrokerEvaluation Evaluation { get; set; }

    /// <summary>
    /// Defaults to true, so the form stays locked until LoadValues has the prospect and can compute
    /// the real value.
    /// </summary>
    public bool Readonly { get; set; } = true;
    public bool IsLoading { get; set; }

    /// <summary>
    /// Replaced by the rendered toast once its reference is captured, so later messages go to the
    /// displayed instance.
    /// </summary>
    private MortgageToastBase Toast = new();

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
            // Every render reassigns Toast to the live component instance.
            body.AddComponentReferenceCapture(7, value => Toast = (MortgageToastBase)value);
            body.CloseComponent();

            body.OpenComponent<MortgageBrokersEvaluationForm>(9);
            body.AddAttribute(10, "Evaluation", Evaluation);
            body.AddAttribute(11, "Prospect", Prospect);
            body.AddAttribute(12, "OnUpdateEvaluation", EventCallback.Factory.Create<UpdateProspectMortgageBrokerEvaluationRequest>(this, UpdateEvaluation));
            body.AddAttribute(13, "OnCreateEvaluation", EventCallback.Factory.Create<CreateProspectMortgageBrokerEvaluationRequest>(this, CreateEvaluation));
            body.AddAttribute(14, "Readonly", Readonly);
            body.AddAttribute(15, "Id", Id);
            // These are plain delegates rather than EventCallbacks, so invoking them does not
            // re-render this page automatically; EvaluationRequest calls StateHasChanged itself.
            body.AddAttribute(16, "OnEvaluationRequest", new Func<string, List<int>, Task<bool>>(EvaluationRequest));
            body.AddAttribute(17, "OnSearchContact", new Func<SearchProspectMortgageBrokerBankContactRequest, Task<BaseListResponse<ProspectMortgageBrokersBankContactSearchResult>>>(SearchContact));
            body.AddAttribute(18, "CreateNewContact", new Func<string, string, string, Task<BaseResponse<int>>>(CreateContact));
            body.AddAttribute(19, "FromPage", FromPage);
            body.AddAttribute(20, "Alerts", Alerts);
            body.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await LoadValues();
    }

    private async Task LoadValues()
    {
        IsLoading = true;
        StateHasChanged();

        // All-null placeholder kept when the prospect has no evaluation; its Id stays default
        // until CreateEvaluation stores the new key.
        Evaluation = new ProspectMortgageBrokerEvaluation()
        {
            DateReply = null,
            DateRequested = null,
            DateScheduled = null,
            EvaluatorFirm = null,
            EvaluatorName = null,
            RatedValue = null
        };

        await GetProspectById();

        // Must run after the fetch, because it depends on the loaded prospect.
        Readonly = ProspectIsReadOnly(Prospect, AppState);
        
        // Prospect can be null after a failed fetch, hence the null-conditional fallback to the
        // placeholder.
        Evaluation = Prospect?.Evaluation ?? Evaluation;

        IsLoading = false;
        StateHasChanged();
    }

    public async Task UpdateEvaluation(UpdateProspectMortgageBrokerEvaluationRequest request)
    {
        // The reload runs whether or not the update succeeded; it refreshes Prospect and Alerts
        // but does not reassign Evaluation.
        var response = await EvaluationService.Put(Evaluation.Id, request);
        await Toast.ValidateService(response);
        await GetProspectById();
    }

    public async Task CreateEvaluation(CreateProspectMortgageBrokerEvaluationRequest request)
    {
        // The route Id always overrides whatever the form put on the request.
        request.ProspectMortgageBrokerId = Id;
        var response = await EvaluationService.Post(request);
        // On failure, return early, so Evaluation.Id stays unset and nothing is reloaded.
        if (!await Toast.ValidateService(response))
        {
            return;
        }
        Evaluation.Id = response.Value;
        await GetProspectById();
    }

    /// <summary>
    /// Returns the service's success flag to the form and shows the loading state while the request
    /// is sent.
    /// </summary>
    public async Task<bool> EvaluationRequest(string bodyEmail, List<int> contactIds)
    {
        IsLoading = true;
        StateHasChanged();
        var request = new CreateProspectMortgageBrokerRequestEvaluationRequest()
        {
            ProspectMortgageBrokerId = Id,
            ContactId = contactIds,
            UserNotes = bodyEmail
        };

        var response = await EvaluationService.EvaluationRequest(request);
        await Toast.ValidateService(response);        
        IsLoading = false;
        StateHasChanged();
        return response.IsSuccess;
    }

    public async Task<BaseListResponse<ProspectMortgageBrokersBankContactSearchResult>> SearchContact(SearchProspectMortgageBrokerBankContactRequest searchTerm)
    {
        return await ContactService.BankContactSearch(searchTerm);
    }

    public async Task<BaseResponse<int>> CreateContact(string name, string telephone, string email)
    {
        // Looked up on every call; yields 0 when no contact type matches.
        var contactTypeId = await GetMbContactTypeId();

        var contact = new Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel()
        {
            TelephoneList = new(),
            EmailList = new()
            {
                new()
                {
                    EmailAddress = email,
                    EmailTypeId = 29
                }
            },
            Public = false,
            QuickOverview = name,
            EntityTypeId = "Individual",
            Name = name,
            ContactTypeCSV = $"{contactTypeId}"
        };

        // The telephone list stays empty unless a number was given, while the email entry is
        // always added.
        if (!string.IsNullOrEmpty(telephone))
        {
            contact.TelephoneList = new()
            {
                new()
                {
                    Number = telephone,
                    TelephoneTypeId = 2
                }
            };
        }

        return await GeneralContactService.AddContact(contact);
    }

    private async Task<int> GetMbContactTypeId()
    {
        const string MbContactTypeKey = "BankContact";

        var contactTypesResponse = await ReferenceDataService.ContactTypes();
        // Matches the key case-insensitively; SingleOrDefault throws if more than one type
        // matches, and a null Items list gives 0.
        var mbContact = contactTypesResponse.Items?.SingleOrDefault(c => MbContactTypeKey.Equals(c.ResourceKeyName, StringComparison.InvariantCultureIgnoreCase));
        return mbContact?.Id ?? 0;
    }

    private async Task GetProspectById()
    {
        try
        {
            // Alerts are fetched before the prospect; an exception from either call lands in the
            // catch, and the earlier values stay in place.
            Alerts = (await ProspectService.ListAlerts(Id)).Items;

            var response = await ProspectService.Get(Id);
            // Assigned even when the call failed, so Prospect may become null.
            Prospect = response.Value;
            if (response?.IsSuccess == false)
            {
                // Two validation messages "A" and "B" appear in the toast as "A ; B".
                var message = string.Join(" ; ", response.ValidationMessages.Select(e => e.Message));
                await Toast.Show("ERRO", message);
            }
        }
        catch (Exception e)
        {
            await Toast.Show("ERRO", e.Message);
        }
    }

    /// <summary>
    /// Passed to the form and replaced on every reload by GetProspectById.
    /// </summary>
    public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new();
}
