/*
 * Anonymous page at /mortgagebrokers/{Guid} in the clean layout that sets up a breadcrumb root and
 * keeps paging state. OnInitializedAsync sets IsLoading, asks for a render, builds the root crumb
 * and then clears IsLoading and renders again. PageChanged is the paging callback: it stores the
 * new index and size and re-renders.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Services.Task.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Anonymous
{
    [Layout(typeof(MainLayoutClean))]
    [Route("/mortgagebrokers/{Guid}")]
    [AllowAnonymous]
    public partial class MortgageBrokersAnonymous : MortgageBrokersPageComponentBase
    {
        #region Public Properties

        [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }


        [Parameter] public string Guid { get; set; }

        #endregion Public Properties

        #region Private Properties

        bool IsLoading { get; set; }
        KeyValuePair<string, string>? BreadcrumbRoot { get; set; }
        #endregion Private Properties        

        /// <summary>
        /// Returns a completed task so it can serve as an awaited callback, although the work is
        /// synchronous.
        /// </summary>
        private Task PageChanged(int pageIndex, int pageSize)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;

            StateHasChanged();
            return Task.CompletedTask;
        }

        [Inject] IProspectMortgageBrokerService ProspectService { get; set; }
        [Inject] ITaskService TaskService { get; set; }
        [Inject] IProspectMortgageBrokerPipelineService PipelineService { get; set; }

        /// <summary>
        /// Starting paging values; PageChanged overwrites PageIndex and PageSize.
        /// </summary>
        int PageIndex { get; set; } = 2;
        int PageSize { get; set; } = 5;
        int TotalCount { get; set; } = 14;



        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The render requested here sees IsLoading true.
            IsLoading = true;
            StateHasChanged();

            if (BreadcrumbRoot == null)
            {
                // A null link value makes the root crumb plain text rather than a link, since this
                // page is the top of its trail.
                BreadcrumbRoot = new KeyValuePair<string, string>(LocMenu["MortgageBroker"], null);
            }

            IsLoading = false;
            StateHasChanged();
        }

        
    }
}
