/*
 * Anonymous document-upload page at /mortgagebrokers/{Guid}/documents. It builds a two-level
 * breadcrumb whose root links back to the anonymous broker page for the same Guid and whose single
 * child names this page. PageChanged stores the new page index and size and re-renders.
 * OnInitializedAsync brackets the breadcrumb setup with IsLoading and two render requests.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.Task.V2;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Anonymous
{
    
    [Route("/mortgagebrokers/{Guid}/documents")]
    [AllowAnonymous]
    public partial class MortgageBrokersContactUploadDocument : MortgageBrokersPageComponentBase
    {
        #region Public Properties

        [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }

        [Parameter] public string Guid { get; set; }  
        private bool IsLoading { get; set; }
        private KeyValuePair<string, string>? BreadcrumbRoot { get; set; }
        /// <summary>
        /// Label to link target for the crumbs after the root; it stays null until
        /// OnInitializedAsync runs.
        /// </summary>
        public Dictionary<string, string> BreadcrumbItems { get; set; }

        #endregion Public Properties

        #region Protected Methods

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

        int PageIndex { get; set; } = 2;
        int PageSize { get; set; } = 5;
        int TotalCount { get; set; } = 14;

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            IsLoading = true;
            StateHasChanged();

            // Root and items are built together, so if the root were already set, BreadcrumbItems
            // would be left null.
            if (BreadcrumbRoot == null)
            {
                // Example: Guid "abc" gives "/mortgagebrokers/abc", the route of
                // MortgageBrokersAnonymous; a null Guid concatenates as empty and gives
                // "/mortgagebrokers/".
                BreadcrumbRoot = new KeyValuePair<string, string>(LocMenu["MortgageBroker"], "/mortgagebrokers/" + Guid);
                // One entry with a null link, so the current page shows as the last, unlinked
                // crumb.
                BreadcrumbItems = new()
                {
                    { LocMenu["AnonymousContactUploadDocumentRouteName"], null }
                };
            }

            IsLoading = false;
            StateHasChanged();
        }
        #endregion Protected Methods        
    }
}
