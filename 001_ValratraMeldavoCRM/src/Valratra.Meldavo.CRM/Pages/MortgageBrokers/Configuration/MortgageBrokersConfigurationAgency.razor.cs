/*
 * Backs the agency configuration page: it loads a bank list on start-up and renders a menu plus a
 * page wrapper whose body is an agency configuration form. The form drives the page through
 * callbacks to search agencies by text, load one agency's configuration by id and save updates.
 * The page keeps the results and loading flags and passes them back down as parameters on each
 * render.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{
    /// <summary>
    /// Only users who satisfy the named authorization policy can reach this route.
    /// </summary>
    [Authorize(Policy = "MBMasters")]
    [Route("/mortgagebrokers/configuration/agency")]
    public class MortgageBrokersConfigurationAgency : PageComponentBase
    {
        [Inject] private IAgencyService AgencyService { get; set; }
        [Inject] private IProspectMortgageBrokerConfigService ConfigService { get; set; }
        [Inject] private IProspectMortgageBrokerBankReferenceRatesService BankReferenceRatesService { get; set; }
        [Inject] private IProspectMortgageBrokerAgencyService AgencyConfigService { get; set; }

        /// <summary>
        /// Null until the form asks for an agency, and null again if the service returns no
        /// configuration for it.
        /// </summary>
        public ProspectMortgageBrokerAgencyConfigItem AgencyConfig { get; set; }
        public List<AgencyListItem> Agencies { get; set; }
        public bool IsLoading { get; set; }
        public bool NoAgencyConfig { get; set; }
        public List<Bank> BanksWithSignedContract { get; set; }

        /// <summary>
        /// Sequence numbers stay fixed per source position so Blazor's diffing can match frames
        /// between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersMenuOptionConfiguration>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<MortgageBrokersPageFull>(2);
            builder.AddAttribute(3, "IsLoading", IsLoading);
            builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersConfigurationAgencyForm>(5);
                // Created with this page as receiver, so awaiting the handler re-renders the page,
                // which is how IsLoading and the new configuration reach the form.
                body.AddAttribute(6, "OnGetAgencyConfig", EventCallback.Factory.Create<int>(this, GetAgencyConfig));
                body.AddAttribute(7, "AgencyConfig", AgencyConfig);
                body.AddAttribute(8, "OnSaveAgencyConfig", EventCallback.Factory.Create<UpdateProspectMortgageBrokerAgencyConfigRequest>(this, SaveAgencyConfig));
                // Passed as a plain delegate rather than an EventCallback, so a search returns its
                // results to the form without re-rendering the page.
                body.AddAttribute(9, "OnSearchAgency", new Func<string, Task<IEnumerable<AgencyListItem>>>(GetAgencies));
                body.AddAttribute(10, "NoAgencyConfig", NoAgencyConfig);
                body.AddAttribute(11, "BanksWithSignedContract", BanksWithSignedContract);
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            await GetBanks();
        }

        public async Task<IEnumerable<AgencyListItem>> GetAgencies(string search)
        {
            var request = new ListAgenciesRequest() { Text = search };
            var response = await AgencyService.GetAgencyList(request);
            return response.Items;
        }

        public async Task GetAgencyConfig(int agencyId)
        {
            IsLoading = true;

            var response = await AgencyConfigService.GetAgencyConfigById(agencyId);
            AgencyConfig = response.Value;
            // NoAgencyConfig lets the form tell a missing configuration apart from one not yet
            // requested, since AgencyConfig is null in both cases.
            NoAgencyConfig = AgencyConfig == null ? true : false;
            
            IsLoading = false;
        }

        public async Task SaveAgencyConfig(UpdateProspectMortgageBrokerAgencyConfigRequest request)
        {
            IsLoading = true;
            await AgencyConfigService.UpdateAgencyConfig(request);
            IsLoading = false;
        }

        public async Task GetBanks()
        {
            var response = await BankReferenceRatesService.List();
            var banks = response.Items.ToList();

            // Entries are sorted by bank name and those whose bank has a null Id are then dropped,
            // so banks named B (Id 2), A (no Id) and C (Id 3) give B then C.
            BanksWithSignedContract = banks
                .OrderBy(x => x.Bank.Name)
                .Where(x => x.Bank.Id != null)
                .Select(x => x.Bank).ToList();
        }
    }
}
