/*
 * Renders a mortgage broker agent configuration page, limited to the "MBMasters" policy, inside a
 * full-page layout below a configuration menu. At initialization it loads every agency once and
 * keeps them sorted by name. The form gets that cached list and four callbacks. Agency search
 * filters the cached list in memory. Selecting an agency fetches its agents from the config
 * service. The two toggle callbacks forward agent-enabled and prospect-access updates to that
 * service and return its response unchanged.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{
    [Authorize(Policy = "MBMasters")]
    [Route("/mortgagebrokers/configurationagents")]
    public class MortgageBrokersConfigurationAgents : PageComponentBase
    {
        [Inject] private IProspectMortgageBrokerAgentConfigService ConfigService { get; set; }
        [Inject] private IAgencyService AgencyService { get; set; }
        public List<AgencyListItem> AgencyList { get; set; } = new List<AgencyListItem>();
        private bool IsLoading { get; set; }

        /// <summary>
        /// The render tree is written by hand. Blazor's diffing relies on each sequence number (0
        /// to 10) staying fixed for its position, so new attributes need new numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersMenuOptionConfiguration>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<MortgageBrokersPageFull>(2);
            builder.AddAttribute(3, "IsLoading", IsLoading);
            // The fragment reads AgencyList on each render. After initialization replaces the
            // list, the next render passes the sorted list to the form.
            builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersConfigurationAgentsForm>(5);
                body.AddAttribute(6, "AgencyList", AgencyList);
                body.AddAttribute(7, "OnSearchAgency", new Func<string, Task<IEnumerable<AgencyListItem>>>(SearchAgency));
                body.AddAttribute(8, "OnAgencySelected", new Func<AgencyListItem, Task<List<AgentItem>>>(AgencySelected));
                body.AddAttribute(9, "OnEnableAgent", new Func<UpdateMortgageBrokerEnabledAgentRequest, Task<BaseResponse<AgentItem>>>(UpdateAgentEnabled));
                body.AddAttribute(10, "OnEnableProspectAccess", new Func<UpdateMortgageBrokerAllProspectAccessRequest, Task<BaseResponse<AgentItem>>>(UpdateProspectAccessEnabled));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            var agenciesResponse = await AgencyService.GetAgencyList(new ListAgenciesRequest());
            // The list is sorted once here, so search results below keep name order.
            AgencyList = agenciesResponse.Items.OrderBy(a => a.Name).ToList();
        }

        private async Task<IEnumerable<AgencyListItem>> SearchAgency(string searchText)
        {
            // Both sides are lower-cased, giving a case-insensitive substring match. For example,
            // "val" matches "Valratra Homes". Task.FromResult wraps the synchronous result.
            return await Task.FromResult(AgencyList.Where(x => x.Name.ToLower().Contains(searchText?.ToLower())).ToList());
        }

        private async Task<List<AgentItem>> AgencySelected(AgencyListItem agency)
        {
            // For a null agency, agency?.Id is null and the comparison is false. So a null agency,
            // or one with a non-positive Id, returns null rather than a list.
            if (agency?.Id > 0)
            {
                // A PageSize of int.MaxValue asks for every agent of the agency in one page.
                return (await ConfigService.ListByFilter(new ListMortgageBrokersAgentsRequest { PageSize = int.MaxValue, AgencyId = agency.Id })).Items;
            }

            return null;
        }

        public async Task<BaseResponse<AgentItem>> UpdateAgentEnabled(UpdateMortgageBrokerEnabledAgentRequest request)
        {
            return await ConfigService.UpdateMortgageBrokerEnabled(request);
        }

        public async Task<BaseResponse<AgentItem>> UpdateProspectAccessEnabled(UpdateMortgageBrokerAllProspectAccessRequest request)
        {
            return await ConfigService.UpdateMortgageBrokerAllProspectAccess(request);
        }

    }
}
