/*
 * Backs the page where a mortgage-broker prospect, picked by the route Id, is ended either by
 * closing it or by suppressing it with a closing reason. On init it loads alerts, active
 * non-success closing reasons, commission month types and the prospect itself, then works out
 * whether the form is read-only. The form gets two callbacks: EndProcess closes or suppresses the
 * prospect, and UpdateCommission changes the approved bank value. Both callbacks reload the
 * prospect and report through the Toast component, which is captured while the page renders.
 */
using Blazored.Typeahead;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

/// <summary>
/// Two routes reach this page, and FromPage stays null when the route without that segment is used;
/// it is passed on to the menu card and to the form.
/// </summary>
[Authorize(Policy = "MBCreditIntermediary")]
[Route("/mortgagebrokers/endprospect/{Id:int}")]
[Route("/mortgagebrokers/{FromPage}/endprospect/{Id:int}")]
public class MortgageBrokersEndProspect : MortgageBrokersPageComponentBase
{
    [Inject]
    private IProspectMortgageBrokerTypesService ProspectTypesServices { get; set; } = null!;

    [Inject]
    private IProspectMortgageBrokerClosingReasonsService ClosingService { get; set; } = null!;

    [Inject]
    private IProspectMortgageBrokerService ProspectService { get; set; } = null!;

    [Parameter] public int Id { get; set; }
    [Parameter] public string FromPage { get; set; }
    public bool IsLoading { get; set; }
    public bool Readonly { get; set; } = true;
    public ProspectMortgageBrokerFullItem Prospect { get; set; } = new ProspectMortgageBrokerFullItem();
    public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new List<ProspectMortgageBrokerAlertModel>();
    /// <summary>
    /// Holds only closing reasons that are not disabled and not for success, as requested in
    /// GetProspect, and it stays null until that call returns.
    /// </summary>
    public List<ProspectMortgageBrokerClosingReasonsItem> Reasons;
    public List<EnumDataItem> CommissionMonthType { get; set; }
    /// <summary>
    /// Assigned by the component reference capture in BuildRenderTree, so it can only be used after
    /// the body fragment has rendered.
    /// </summary>
    private MortgageToastBase Toast;

    /// <summary>
    /// Sets the loading flag and requests a render before the data calls run, so the loading state
    /// can show while they are pending.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        IsLoading = true;
        StateHasChanged();
        await GetProspect();
    }

    /// <summary>
    /// The five service calls run one after another. An exception from any of them stops the rest
    /// and shows its message in the toast, and the finally block always clears the loading flag and
    /// re-renders.
    /// </summary>
    protected async Task GetProspect()
    {
        try
        {
            Alerts = (await ProspectService.ListAlerts(Id)).Items;
            var requestClosingReasons = new ListProspectMortgageBrokerClosingReasonsRequest { Disabled = false, ForSuccess = false };
            var closingReasonsResult = await ClosingService.List(requestClosingReasons);
            Reasons = closingReasonsResult.Items;

            var commissionMonthResponse = await ProspectTypesServices.ListCommissionMonthType();
            CommissionMonthType = commissionMonthResponse.Items;

            // The value is taken from the result before its success flag is checked, so Readonly
            // is worked out from whatever Value holds.
            var result = await ProspectService.Get(Id);
            Prospect = result.Value;

            Readonly = ProspectIsReadOnly(Prospect, AppState);

            // True only when a result came back and it reports failure; validation messages "A"
            // and "B" are shown as "A ; B".
            if (result?.IsSuccess == false)
            {
                string message = String.Join(" ; ", result.ValidationMessages.Select(e => e.Message));
                await Toast.Show("ERRO", message);
            }
        }
        catch (Exception err)
        {
            await Toast.Show("ERRO", err.Message);
        }
        finally
        {
            IsLoading = false;
            StateHasChanged();
        }
    }
    /// <summary>
    /// Called by the form. When withSucess is true the prospect is closed with notes, months ahead
    /// and the approved value; otherwise it is suppressed with the reason and notes. It returns the
    /// toast's verdict on the service response, or false if anything threw.
    /// </summary>
    public async Task<bool> EndProcess(bool withSucess, int? reasonRecusal, string notes, int monthsAhead, decimal? totalMortgageValueApprovedByBank)
    {
        IsLoading = true;
        StateHasChanged();
        // Starts as true, but both branches overwrite it with the toast's check of the service
        // response.
        bool requestWithSuccess = true;
        try
        {
            if (withSucess)
            {
                var SuccessRequest = new CloseProspectMortgageBrokerRequest { Notes = notes, MonthsAhead = monthsAhead, TotalMortgageValueApprovedByBank = totalMortgageValueApprovedByBank };
                var response = await ProspectService.CloseProspect(Id, SuccessRequest);
                requestWithSuccess = await Toast.ValidateService(response);
            }
            else
            {
                // When the form sends no reason, a reason id of 1 is used.
                var SuccessRequest = new SuppressProspectMortgageBrokerRequest { Notes = notes, CloseReasonId = reasonRecusal ?? 1 };
                var response = await ProspectService.SuppressProspect(Id, SuccessRequest);
                requestWithSuccess = await Toast.ValidateService(response);
            }
            // The prospect is fetched again only after a success, so the form shows the updated
            // state; after a failure the old copy stays.
            if (requestWithSuccess)
            {
                var getProspectResponse = await ProspectService.Get(Id);
                Prospect = getProspectResponse.Value;
            }
        }
        catch (Exception erro)
        {
            // The loading flag is cleared and false is returned, and no toast is shown for this
            // exception.
            IsLoading = false;
            StateHasChanged();
            return false;
        }

        IsLoading = false;
        StateHasChanged();
        return requestWithSuccess;
    }
    /// <summary>
    /// Sends the new approved value and then reloads everything through GetProspect, whatever the
    /// outcome. The success toast appears only if the update succeeded, and that same flag is
    /// returned to the form.
    /// </summary>
    public async Task<bool> UpdateCommission(decimal? totalMortgageValueApprovedByBank)
    {
        var request = await ProspectService.UpdateCommission(Id, new ProspectMortgageBrokerUpdateCommissionRequest { TotalMortgageValueApprovedByBank = totalMortgageValueApprovedByBank });
        await GetProspect();
        if (request.IsSuccess)
            await Toast.Show("Atualizado", "O Valor do financiamento foi alterado com sucesso!");
        return request.IsSuccess;
    }

    /// <summary>
    /// Wraps the page in the full-page card: the menu card goes in the header, and the body holds
    /// the toast and the end-prospect form, which gets this page's state and both callbacks.
    /// </summary>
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
            __builder2.AddComponentReferenceCapture(7, (__value) => {
                Toast = (Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components.MortgageToastBase)__value;
            }
            );
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(8, "\r\n        ");
            __builder2.OpenComponent<Valratra.Meldavo.CRM.MortgageBrokers.Detail.MortgageBrokersEndProspectForm>(9);
            __builder2.AddAttribute(10, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(Id));
            // The delegate's parameters match EndProcess in order: success flag, reason id, notes,
            // months ahead, approved value.
            __builder2.AddAttribute(11, "OnEndProspect", new System.Func<bool, int?, string, int, decimal?, Task<bool>>(EndProcess));
            __builder2.AddAttribute(12, "OnUpdateCommission", new System.Func<decimal?, Task<bool>>(UpdateCommission));
            __builder2.AddAttribute(13, "Prospect", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerFullItem>(this.Prospect));
            __builder2.AddAttribute(14, "Reasons", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerClosingReasonsItem>>(Reasons));
            __builder2.AddAttribute(15, "CommissionMonthType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Enums.EnumDataItem>>(CommissionMonthType));
            __builder2.AddAttribute(16, "Readonly", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(Readonly));
            __builder2.AddAttribute(17, "FromPage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(FromPage));
            __builder2.AddAttribute(18, "Alerts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerAlertModel>>(Alerts));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
