/*
 * Renders the summary page for one mortgage-broker prospect: a menu header plus a summary form
 * that receives the prospect, alerts, the Spain flag, bank proposal steps and the agency's credit
 * intermediaries. On initialisation the page shows its loading state, loads the prospect, and then
 * loads the intermediaries for the prospect's agency. Loading the prospect first sends an empty
 * commission update, then fetches the prospect and rebuilds the list of bank proposal steps from
 * each bank response's stored API result. Changing the process owner posts the new owner, sends
 * another commission update, reloads everything and reports the outcome in a toast.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Common.Extensions;
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail
{
    /// <summary>
    /// The second route binds FromPage, which is passed on to both the header menu and the summary
    /// form.
    /// </summary>
    [Authorize(Policy = "MBCreditIntermediary")]
    [Route("/mortgagebrokers/summary/{Id:int}")]
    [Route("/mortgagebrokers/{FromPage}/summary/{Id:int}")]
    public class MortgageBrokersSummary : MortgageBrokersPageComponentBase
    {
        #region [ Parameters ]

        /// <summary>
        /// Id do Processo
        /// </summary>
        [Parameter]
        public int Id { get; set; }

        /// <summary>
        /// Route Param - From Page
        /// </summary>
        [Parameter]
        public string FromPage { get; set; }
        #endregion
        #region [ Privates ]

        /// <summary>
        /// Captured from the rendered MortgageToastBase and used for every error and success
        /// message on this page.
        /// </summary>
        private MortgageToastBase Toast;

        #endregion

        #region [ Injects ]

        /// <summary>
        /// Prospect Service
        /// </summary>
        [Inject] private IProspectMortgageBrokerService ProspectService { get; set; }
        #endregion

        #region [ Properties ]

        /// <summary>
        /// Prospect
        /// </summary>
        public ProspectMortgageBrokerFullItem Prospect { get; set; } = new ProspectMortgageBrokerFullItem();

        /// <summary>
        /// Alertas
        /// </summary>
        public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new List<ProspectMortgageBrokerAlertModel>();

        /// <summary>
        /// Lista de intermediários de crédito
        /// </summary>
        public List<ProspectMortgageBrokerProcessOwnerItem> CreditIntermediaries { get; set; } = new List<ProspectMortgageBrokerProcessOwnerItem>();

        /// <summary>
        /// Lista de propostas de crédito criadas na api do banco, só contém as propostas das 
        /// simulações enviadas ao banco!!!
        /// </summary>
        public List<Tuple<ProspectMortgageBrokerBankSimulationResponseItem, BankApiProposalStepModelResult[]>> BankReponseApiSteps { get; set; } = new();

        /// <summary>
        /// Is Loading
        /// </summary>
        public bool IsLoading { get; set; }

        /// <summary>
        /// Is Master Espanha
        /// </summary>
        public bool IsMasterEspanha { get; set; }

        #endregion

        /// <summary>
        /// Build Render Tree
        /// </summary>
        /// <param name="builder">Render Tree Builder</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The header fragment holds only the menu card; the body holds the toast and the
            // summary form. Sequence numbers are fixed per frame for Blazor diffing.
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
                body.AddMarkupContent(8, "\r\n        ");
                body.OpenComponent<MortgageBrokersSummaryForm>(9);
                body.AddAttribute(10, "FromPage", FromPage);
                body.AddAttribute(11, "Id", (object)Id);
                body.AddAttribute(12, "Prospect", (object)Prospect);
                body.AddAttribute(13, "Alerts", (object)Alerts);
                body.AddAttribute(14, "IsMasterEspanha", IsMasterEspanha);
                body.AddAttribute(15, "BankReponseApiSteps", (object)BankReponseApiSteps);
                body.AddAttribute(16, "CreditIntermediaries", (object)CreditIntermediaries);
                body.AddAttribute(17, "OnUpdateProcessOwner", new Func<string, Task<bool>>(UpdateProcessOwner));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// On Initialized
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // Loading is switched on and a render is requested so the loading state is visible
            // while the prospect and intermediaries are fetched.
            IsLoading = true;
            IsMasterEspanha = AppState.IsMasterSpain;
            StateHasChanged();

            await GetProspect();

            // Intermediaries are requested for the prospect's AgencyId only after the fetch has
            // left a non-null Prospect.
            if (Prospect != null)
            {
                // Obter intermediários de crédito da agencia do prospect
                var creditIntermediaries = await ProspectService.GetAgencyAgentsList(Prospect.AgencyId.Value);
                CreditIntermediaries = creditIntermediaries.Items;
            }

        }

        /// <summary>
        /// The inner catch turns any exception from the service calls into an error toast. The
        /// outer finally clears IsLoading and re-renders on every path, including the early return
        /// after a failed fetch.
        /// </summary>
        protected async Task GetProspect()
        {
            try
            {
                try
                {
                    ProspectMortgageBrokerUpdateCommissionRequest request = new ProspectMortgageBrokerUpdateCommissionRequest();
                    // The empty commission update is sent before every fetch, and its result is
                    // not inspected.
                    await ProspectService.UpdateCommission(Id, request);

                    var response = await ProspectService.Get(Id);

                    // Prospect is assigned before the success check, so on a failed response it
                    // holds whatever Value the response carries, and the bank steps are not
                    // rebuilt.
                    Prospect = response.Value;

                    if (response?.IsSuccess == false)
                    {
                        // Validation messages are joined with " ; ", so two messages A and B show
                        // as "A ; B".
                        string validationMessages = string.Join(" ; ", response.ValidationMessages.Select(e => e.Message));

                        await Toast.Show("ERRO", validationMessages);
                        return;
                    }

                    await PrepareBankApiSteps();

                }
                catch (Exception e)
                {
                    await Toast.Show("ERRO", e.Message);
                }
            }
            finally
            {
                IsLoading = false;
                StateHasChanged();
            }


        }

        /// <summary>
        /// Update Process Owner
        /// </summary>
        /// <param name="processOwnerId">Process Owner Id</param>
        /// <returns>Update Process Owner Request</returns>
        public async Task<bool> UpdateProcessOwner(string processOwnerId)
        {
            // ProspectId comes from the loaded Prospect, while the service call is addressed with
            // the route Id.
            var requestObject = new UpdateProspectMortgageBrokerProcessOwnerRequest()
            {
                ProspectId = Prospect.Id,
                ProcessOwnerId = processOwnerId
            };

            var request = await ProspectService.UpdateProcessOwner(Id, requestObject);

            ProspectMortgageBrokerUpdateCommissionRequest requestToComission = new ProspectMortgageBrokerUpdateCommissionRequest();
            await ProspectService.UpdateCommission(Id, requestToComission);

            // The page reloads before the toast is shown, so the form gets the refreshed prospect.
            // The toast and the return value reflect only the owner update, not the reload.
            await GetProspect();

            if (request.IsSuccess)
                await Toast.Show("Atualizado", "O Responsável do Processo foi atualizado com sucesso!");
            else
                await Toast.Show("ERRO", "Não foi possível atualizar o Responsável do Processo.");

            return request.IsSuccess;
        }

        private async Task PrepareBankApiSteps()
        {
            // The list is cleared first because this runs on every reload, including after a
            // process owner update; without it, entries would repeat.
            BankReponseApiSteps.Clear();
            // obter detalhes das propostas
            if (Prospect.Id > 0 && Prospect?.Simulation?.BankResponse != null)
            {
                foreach (var bankResponse in Prospect?.Simulation?.BankResponse)
                {
                    // Bank responses that have no external proposal id are skipped, since they
                    // have no stored bank proposal to read.
                    if(string.IsNullOrEmpty(bankResponse?.ExternalProposalId))
                    {
                        continue;
                    }
                    // converter propostas das simulações
                    try
                    {
                        // The stored API result is converted into the proposal model and only its
                        // Steps are kept. Responses whose conversion yields no steps are left out,
                        // so the list can hold fewer entries than BankResponse.
                        var responseSteps = bankResponse?.ExternalProposalApiResult?
                            .ToObject<ProspectMortgageBrokerBankApiProposalModelItem>()?.Steps;

                        if (responseSteps != null)
                        {
                            BankReponseApiSteps.Add(new(bankResponse,responseSteps));
                        }
                    }
                    catch (Exception ex)
                    {
                        // A conversion failure for one response shows a generic error toast and
                        // the loop moves on to the next response.
                        await Toast.Show("ERRO", "Erro ao obter estado da proposta do banco.");
                    }
                }
            }
          
        }
    }
}
