/*
 * Serves a Blazor page where bank API credentials are configured per bank, agency and agent. Its
 * hand-built render tree places a configuration menu above a full-page wrapper, and that wrapper
 * hosts a form component. The form gets the bank list and four delegates, so every search, load
 * and save the form starts runs through this class's methods and the injected services. On
 * initialization the bank list is fetched once. Each delegate method raises IsLoading around its
 * service call, and that flag reaches the wrapper on render.
 */
#region Usings
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


#endregion

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{
    
    /// <summary>
    /// The page is reachable at this path only for users who satisfy the "MBMasters" authorization
    /// policy.
    /// </summary>
    [Route("/mortgagebrokers/configuration/bank/api")]
    [Authorize(Policy = "MBMasters")]
    public class MortgageBrokersConfigurationBankApi : PageComponentBase
    {
        #region Injectables
        [Inject] private IProspectMortgageBrokerCreditIntermediaryService MbCIService { get; set; }
        [Inject] private IProspectMortgageBrokerAgentConfigService MbAgentService { get; set; }
        [Inject] private IAgencyService AgencyService { get; set; }
        [Inject] private IProspectMortgageBrokerConfigService ConfigService { get; set; }
        [Inject] private IProspectMortgageBrokerCommissions CommisionService { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Stays null until OnInitializedAsync completes, then holds only banks that have an Id,
        /// sorted by Name.
        /// </summary>
        public List<Bank> Banks { get; set; }
        /// <summary>
        /// Passed to the page wrapper as its loading flag; every data method sets it true before
        /// awaiting a service and false afterwards.
        /// </summary>
        public bool IsLoading { get; set; }
        #endregion

        #region Layout
        /// <summary>
        /// Sequence numbers 0 to 10 are fixed per source position so Blazor's diff can match frames
        /// between renders; keep them unique and constant when adding or moving calls.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersMenuOptionConfiguration>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<MortgageBrokersPageFull>(2);
            builder.AddAttribute(3, "IsLoading", IsLoading);
            // The form is supplied as the wrapper's MortgageBrokersBody fragment, and the body
            // builder continues the same sequence numbering.
            builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersConfigurationBankApiForm>(5);
                body.AddAttribute(6, "Banks", Banks);
                // Each callback is wrapped in an explicitly typed Func so the attribute value
                // matches the delegate type the form parameter expects.
                body.AddAttribute(7, "OnSearchAgency", new Func<ListProspectMortgageBrokerConfigAgencyRequest, Task<IEnumerable<AgencyListItem>>>(GetAgencies));
                body.AddAttribute(8, "OnSearchAgent", new Func<ListMortgageBrokersAgentsRequest, Task<IEnumerable<AgentItem>>>(GetAgents));
                body.AddAttribute(9, "OnGetConfiguration", new Func<ListProspectMortgageBrokerCreditIntermediaryRequest, Task<ProspectMortgageBrokerCreditIntermediaryItem>>(GetConfiguration));
                body.AddAttribute(10, "OnSaveConfiguration", new Func<RegisterProspectMortgageBrokerCreditIntermediaryRequest, Task<RegisterProspectMortgageBrokerCreditIntermediaryRequest>>(SaveConfiguration));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion


        #region Events
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            await base.OnInitializedAsync();
            var resultBanks = await ConfigService.BankList();
            // Entries whose Id is null are dropped; for example banks named C, A (no Id) and B
            // become the list B, C.
            Banks=resultBanks.Items.Where(x=>x.Id.HasValue).OrderBy(x => x.Name).ToList();
            IsLoading = false;
        }

        #region Agency
        public async Task<IEnumerable<AgencyListItem>> GetAgencies(ListProspectMortgageBrokerConfigAgencyRequest search)
        {
            IsLoading = true;
            var response =await ConfigService.AgencyList(search);
            IsLoading = false;
            // OrderBy is deferred, so the sort by Name runs when the form enumerates the result.
            return response.Items.OrderBy(e=>e.Name);
        }
        #endregion

        #region Agent 
        public async Task<IEnumerable<AgentItem>> GetAgents(ListMortgageBrokersAgentsRequest search)
        {
            IsLoading = true;
            var response = await MbAgentService.ListByFilter(search);
            IsLoading = false;
            // Agents are ordered by ShortName, not by full name.
            return response.Items.OrderBy(e=>e.ShortName);;
        }
        #endregion

        #region Configuration 
        public async Task<ProspectMortgageBrokerCreditIntermediaryItem> GetConfiguration(ListProspectMortgageBrokerCreditIntermediaryRequest request)
        {
            IsLoading = true;
            var response = await MbCIService.Get(request);
            IsLoading = false;
            // Only the Value of the service response reaches the form; the wrapper around it is
            // discarded.
            return response.Value;
        }

        public async Task<RegisterProspectMortgageBrokerCreditIntermediaryRequest> SaveConfiguration(RegisterProspectMortgageBrokerCreditIntermediaryRequest request)
        {
            IsLoading = true;
            var result = await MbCIService.Save(request);
            IsLoading = false;
            // The saved item is mapped back into request shape so the form can reload the stored
            // values. If the service returns null or a null Value, every field comes back null
            // except Disabled, which falls back to false.
            return new RegisterProspectMortgageBrokerCreditIntermediaryRequest
            {
                BankId=result?.Value?.Bank?.Id,
                SelectedAgencyId =result?.Value?.Agency?.Id,
                AgentId =result?.Value?.AgentId,
                Number=result?.Value?.Number,
                Disabled=result?.Value?.Disabled ?? false,
                ExternalId=result?.Value?.ExternalId,
                UserName=result?.Value?.UserName,
                Password=result?.Value?.Password
            };
        }

        #endregion
        #endregion

    }
}
