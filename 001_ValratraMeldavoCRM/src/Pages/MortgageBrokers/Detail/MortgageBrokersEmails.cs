/*
 * Blazor page that shows the emails of one mortgage broker prospect, selected by the route's Id
 * and optionally carrying the page the user came from. On initialization it loads the prospect,
 * then its email list, through the prospect service, and works out read-only mode from the
 * prospect and AppState. It renders a full-page card whose header holds the menu options and whose
 * body holds a toast and the emails form, fed with the loaded data. IsLoading is true while the
 * loads run, so the card can show a loading state.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

/// <summary>
/// Access needs the MBCreditIntermediary policy; the second route adds a FromPage segment that is
/// handed to both the menu and the form.
/// </summary>
[Authorize(Policy = "MBCreditIntermediary")]
[Route("/mortgagebrokers/emails/{Id:int}")]
[Route("/mortgagebrokers/{FromPage}/emails/{Id:int}")]
public class MortgageBrokersEmails : MortgageBrokersPageComponentBase
{
    [Inject]
    private IJSRuntime jsRuntime { get; set; } = null!;

    [Inject]
    private IProspectMortgageBrokerService ProspectService { get; set; } = null!;

    [Parameter] public int Id { get; set; }
    [Parameter] public string FromPage { get; set; }
    public bool IsLoading;
    /// <summary>
    /// Starts true, so the form stays read-only until the loaded prospect has been checked.
    /// </summary>
    public bool Readonly { get; set; } = true;
    /// <summary>
    /// Starts as an empty object so the first render, which runs before the loads finish, passes a
    /// non-null prospect to the form.
    /// </summary>
    public ProspectMortgageBrokerFullItem Prospect { get; set; } = new ProspectMortgageBrokerFullItem();
    public List<ProspectMortgageBrokerEmailItem> ProspectEmails { get; set; } = new List<ProspectMortgageBrokerEmailItem>();
    private MortgageToastBase Toast;
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        IsLoading = true;
        // Renders once with IsLoading true before the awaits, so the loading state shows during
        // the service calls.
        StateHasChanged();
        var getProspectResponse = await ProspectService.Get(Id);
        Prospect = getProspectResponse.Value;
        var getProspectEmailsResponse = await ProspectService.GetEmailsList(Id);
        ProspectEmails = getProspectEmailsResponse.Items;
        // Runs only after the prospect has been fetched, because the check needs the loaded
        // prospect.
        Readonly = ProspectIsReadOnly(Prospect, AppState);
        // Blazor renders again when OnInitializedAsync completes, so no StateHasChanged call is
        // needed here.
        IsLoading = false;
    }
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<Valratra.Meldavo.CRM.MortgageBrokers.Components.Card.MortgageBrokersPageFull>(0);
        __builder.AddAttribute(1, "IsLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsLoading));
        __builder.AddAttribute(2, "MortgageBrokersHeaderCard", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components.MortgageBrokersMenuOptionsCardList>(3);
            __builder2.AddAttribute(4, "FromPage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(FromPage));
            __builder2.CloseComponent();
        }
        ));
        __builder.AddAttribute(5, "MortgageBrokersBody", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components.MortgageToastBase>(6);
            // Stores the toast instance once it is rendered, so Toast stays null until the first
            // render.
            __builder2.AddComponentReferenceCapture(7, (__value) => {
                Toast = (Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components.MortgageToastBase)__value;
            }
            );
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(8, "\r\n        ");
            __builder2.OpenComponent<Valratra.Meldavo.CRM.MortgageBrokers.Detail.MortgageBrokersEmailsForm>(9);
            __builder2.AddAttribute(10, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(Id));
            __builder2.AddAttribute(11, "FromPage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(FromPage));
            __builder2.AddAttribute(12, "Prospect", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerFullItem>(this.Prospect));
            __builder2.AddAttribute(13, "ProspectEmails", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerEmailItem>>(ProspectEmails));
            // Passes the read-only result from OnInitializedAsync down to the form.
            __builder2.AddAttribute(14, "Readonly", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(Readonly));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
