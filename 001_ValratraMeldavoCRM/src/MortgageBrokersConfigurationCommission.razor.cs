/*
 * Renders the commission configuration page: a configuration menu, then a page wrapper whose body
 * hosts the commission form, with IsLoading passed to the wrapper. On initialization it loads the
 * bank list for the form. The form drives the rest through callbacks: GetCommission loads
 * commissions for a request, SaveCommission stores them, and GetAgencies answers agency searches.
 * When an agency-specific query comes back empty, GetCommission re-queries with agency id -1 and
 * tells the form to show only bank commissions.
 */
#region Usings
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;

#endregion
namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{

    [Route("/mortgagebrokers/configuration/commission")]
    [Authorize(Policy = "MBMasters")]
    public class MortgageBrokersConfigurationCommission : PageComponentBase
    {
        #region Injectables
        [Inject] private IAgencyService AgencyService { get; set; }
        [Inject] private IProspectMortgageBrokerConfigService ConfigService { get; set; }
        [Inject] private IProspectMortgageBrokerCommissions CommisionService { get; set; }
        #endregion


        #region Properties
        public List<Bank> Banks { get; set; }
        public ProspectMortgageBrokerCommissionsItem Commissions { get; set; }
        public List<AgencyListItem> Agencies { get; set; }
        public bool IsLoading { get; set; }
        public bool NoAgencyCommissions { get; set; }
        public bool ShowOnlyBankCommissions { get; set; }
        #endregion

        #region Layout
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersMenuOptionConfiguration>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<MortgageBrokersPageFull>(2);
            builder.AddAttribute(3, "IsLoading", IsLoading);
            // The body fragment is rebuilt on every render, so the form always receives the
            // current Banks and Commissions values.
            builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersConfigurationCommissionForm>(5);
                body.AddAttribute(6, "Banks", Banks);
                body.AddAttribute(7, "OnGetCommission", EventCallback.Factory.Create<ListProspectMortgageBrokerCommissionsRequest>(this, GetCommission));
                body.AddAttribute(8, "Commissions", Commissions);
                body.AddAttribute(9, "OnSaveCommission", EventCallback.Factory.Create<SaveProspectMortgageBrokerCommissionsRequest>(this, SaveCommission));
                // A plain Func rather than an EventCallback, so the form can await the search
                // results, and calling it does not re-render this page.
                body.AddAttribute(10, "OnSearchAgency", new Func<string, Task<IEnumerable<AgencyListItem>>>(GetAgencies));
                // The form's NoAgencyCommissions parameter receives ShowOnlyBankCommissions, which
                // GetCommission always sets to the same value as NoAgencyCommissions.
                body.AddAttribute(11, "NoAgencyCommissions", ShowOnlyBankCommissions);
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion


        #region Events
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            var resultBanks = await ConfigService.BankList();
            // Banks whose Id is null are dropped, so the form only gets banks that have an Id.
            Banks = resultBanks.Items.Where(x => x.Id.HasValue).ToList();
        }

        public async Task<IEnumerable<AgencyListItem>> GetAgencies(string search)
        {
            ListAgenciesRequest searchRequest = new ListAgenciesRequest { Text = search };
            var resultAgencies = await AgencyService.GetAgencyList(searchRequest);
            return resultAgencies.Items;
        }

        public async Task GetCommission(ListProspectMortgageBrokerCommissionsRequest request)
        {
            // Because this runs through an EventCallback, Blazor re-renders the page while the
            // awaited List call is pending, so the wrapper shows the loading state; it renders
            // again after the handler completes.
            IsLoading = true;

            var commissionsResult = await CommisionService.List(request);
            Commissions = commissionsResult.Value;

            // The check uses the AgencyId from the returned result, not from the request. An
            // agency result with no values gives true and triggers the fallback; a result with a
            // null AgencyId and no values gives false, and the empty result is kept.
            NoAgencyCommissions = !Commissions.Values.Any() && Commissions.AgencyId != null;
            ShowOnlyBankCommissions = NoAgencyCommissions;
            if (NoAgencyCommissions)
            {
                // The fallback keeps the request's year and bank but queries with agency id -1,
                // and its result replaces the empty agency result.
                ListProspectMortgageBrokerCommissionsRequest requestCommissions = new ListProspectMortgageBrokerCommissionsRequest
                {
                    Year = request.Year,
                    AgencyId = -1,
                    BankId = request.BankId
                };

                commissionsResult = await CommisionService.List(requestCommissions);
                Commissions = commissionsResult.Value;
            }
            // A result without a commission type is given type 2 before the form sees it.
            if (Commissions.CommissionType == null) { Commissions.CommissionType = 2; }
            IsLoading = false;
        }

        public async Task SaveCommission(SaveProspectMortgageBrokerCommissionsRequest command)
        {
            IsLoading = true;
            // The Save result is not read, so the form gets no outcome from this callback.
            await CommisionService.Save(command);
            IsLoading = false;
        }


        #endregion






    }
}
