/*
 * Simulator page, guarded by the "MBCreditIntermediary" policy, that creates or updates one
 * mortgage simulation. On initialization it copies the Spain flag from app state and loads the
 * property location options. Calculate decides between create and update by whether SimulationId
 * is set. The first successful create stores the new id and down payment, so later calls take the
 * update path. Each call reports the service result through the toast and re-renders.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Simulator;

[Authorize(Policy = "MBCreditIntermediary")]
public partial class MortgageBrokersSimulator : PageComponentBase
{
    [Inject] private IProspectMortgageBrokerTypesService ProspectsTypesService { get; set; }
    [Inject] private IProspectMortgageBrokerSimulationService SimulationService { get; set; }
    [Inject] private NavigationManager NavigationManager { get; set; }

    /// <summary>
    /// Calculate calls this for every service result, so it must be assigned before Calculate runs.
    /// </summary>
    private MortgageToastBase Toast;

    /// <summary>
    /// Null means no simulation exists yet and Calculate will create one.
    /// </summary>
    public int? SimulationId { get; set; }


    public ProspectMortgageBrokerSimulationItem Simulation { get; set; } = new ProspectMortgageBrokerSimulationItem();
    /// <summary>
    /// Down payment from the creation response, used when a later update omits one.
    /// </summary>
    public decimal? DownPayment { get; set; }

    public bool IsLoading { get; set; }

    public bool IsMasterSpain { get; set; }

    public List<EnumDataItem> PropertyLocationOnSpain { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        IsMasterSpain = AppState.IsMasterSpain;
        var propertyLocationOnSpain = await ProspectsTypesService.ListPropertyLocation();
        PropertyLocationOnSpain = propertyLocationOnSpain.Items;
    }


    public async Task<bool> Calculate(UpdateProspectMortgageBrokerSimulationRequest update)
    {
        var success = true;
        var editMode = SimulationId.HasValue;

        IsLoading = true;
        if (editMode)
        {
            update.Id = SimulationId.GetValueOrDefault();
            // An update without a down payment takes the stored one; if none is stored either, it
            // becomes 0.
            update.DownPayment = update.DownPayment ?? DownPayment.GetValueOrDefault();
            var result = await SimulationService.Update(update);
            // Simulation is replaced with the result value even when validation fails, so it can
            // become null.
            success = await Toast.ValidateService(result);
            Simulation = result.Value;
        } 
        else
        {
            // Only these fields are copied into the create request; the update's Id plays no part
            // here.
            var request = new CreateProspectMortgageBrokerSimulationRequest()
            {
                FinancingType = update.FinancingType,
                BirthDate = update.BirthDate,
                DownPayment = update.DownPayment,
                MonthlyIncome = update.MonthlyIncome,
                OtherCredits = update.OtherCredits,
                PurchaseType = update.PurchaseType,
                PropertyLocation = update.PropertyLocation,
                LoanType = update.LoanType,
                OwnFunds = update.OwnFunds
            };
            var result = await SimulationService.Create(request);
            success = await Toast.ValidateService(result);
            // AfterCreation
            Simulation = result.Value;
            // A failed create leaves SimulationId null, so the next call tries to create again.
            SimulationId = result.Value?.Id;
            DownPayment = result.Value?.DownPayment;
        }
        IsLoading = false;
        StateHasChanged();

        return success;
    }

    public void FinishSimulation(string path)
    {
        // Navigates inside the running app, without a full page reload and without replacing the
        // history entry.
        NavigationManager.NavigateTo(path, false, false);
    }
}
