/*
 * Shows the document types used for notifications and lets a form switch each one on or off. The
 * list is loaded once during initialization and passed to the form. When the form reports a
 * change, UpdateRequiredDocument saves the request if it is enabled and deletes it otherwise, then
 * returns the service's boolean to the form.
 */
#region Usings

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Authorization;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

#endregion

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration
{

    [Route("/mortgagebrokers/configuration/required/documents")]
    [Authorize(Policy = "MBMasters")]
    public class MortgageBrokersConfigurationRequiredDocument : PageComponentBase
    {
        #region Injectables
        [Inject] private IProspectMortgageBrokerDocumentTypeForNotification DocumentTypeForNotification { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Starts as an empty list, so the first render, which happens before loading finishes,
        /// hands the form a non-null list.
        /// </summary>
        private List<ProspectMortgageBrokerDocumentTypeForNotificationItem> DocumentTypes { get; set; } = new();
        bool IsLoading { get; set; }
        #endregion

        #region Layout
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersMenuOptionConfiguration>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<MortgageBrokersPageFull>(2);
            builder.AddAttribute(3, "IsLoading", IsLoading);
            builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageBrokersConfigurationRequiredDocumentForm>(5);
                body.AddAttribute(6, "DocumentTypes", DocumentTypes);
                // A Func returning Task<bool> lets the form await the outcome of each update.
                // Unlike an EventCallback, it does not re-render this page, and DocumentTypes is
                // not reloaded after an update.
                body.AddAttribute(7, "OnUpdateRequiredDocument", new Func<DocumentTypeForNotificationRequest, Task<bool>>(UpdateRequiredDocument));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion

        #region Events
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Initialization finishes only after the list has been fetched.
            await GetDocumentTypes();

        }

        async Task GetDocumentTypes()
        {
            IsLoading = true;
            var result = await DocumentTypeForNotification.List();
            DocumentTypes = result.Items;
            IsLoading = false;
            // Requests a render right away, so the loaded list and the cleared loading flag are
            // shown.
            StateHasChanged();
        }
        #endregion
        public async Task<bool> UpdateRequiredDocument(DocumentTypeForNotificationRequest request)
        {
            // Both branches below overwrite this value, so the returned Value always comes from
            // Save or Delete.
            var result = new BaseResponse<bool>(false);

            // For example, an enabled request goes to Save and a disabled one goes to Delete; in
            // either case the Value of that service response is what the form receives.
            if (request.Enabled)
            {
                result = await DocumentTypeForNotification.Save(request);
            }
            else
            {
                result = await DocumentTypeForNotification.Delete(request);
            }

            return result.Value;
        }





    }
}
