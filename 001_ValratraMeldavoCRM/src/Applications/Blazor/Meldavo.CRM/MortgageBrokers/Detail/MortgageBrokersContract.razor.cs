/*
 * Blazor page for one mortgage-broker prospect's contract, reached by integer Id with an optional
 * FromPage route segment and limited to the MBCreditIntermediary policy. It builds its render tree
 * by hand, placing a menu card in the header and a toast plus the contract form in the body of a
 * full-page layout. On initialization it loads alerts, document types, the prospect and its
 * notifications one after another, then decides whether the form is read-only. The form's actions
 * call back into handlers here, which forward each request to the matching prospect service,
 * several of them toggling IsLoading around the call.
 */
using Blazored.FluentValidation;
using Blazored.LocalStorage;
using Blazored.Toast.Services;
using BlazorPro.BlazorSize;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using AutoMapper;
using Blazored.Typeahead;
using FluentValidation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Syncfusion.Blazor.DropDowns;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

[Authorize(Policy = "MBCreditIntermediary")]
[Route("/mortgagebrokers/contract/{Id:int}")]
[Route("/mortgagebrokers/{FromPage}/contract/{Id:int}")]
public class MortgageBrokersContract : MortgageBrokersPageComponentBase
{


    [Parameter] public int Id { get; set; }
    [Parameter] public string FromPage { get; set; }
    /// <summary>
    /// Passed to the layout on every render, so a change only shows once this component renders
    /// again.
    /// </summary>
    public bool IsLoading;
    public List<DocumentType> DocumentsTypes { get; set; }

    private MortgageToastBase Toast;
    public List<ProspectMortgageBrokerNotifications> Notifications { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed constants, as Blazor's diffing expects them to stay the same
        // between renders.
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
            // Toast is assigned only after the toast component has rendered, so it stays null
            // until the first render completes.
            body.AddComponentReferenceCapture(7, toast => Toast = (MortgageToastBase)toast);
            body.CloseComponent();
            body.AddMarkupContent(8, "\r\n        ");
            body.OpenComponent<MortgageBrokersContractForm>(9);
            body.AddAttribute(10, "Id", Id);
            body.AddAttribute(11, "DocumentsTypes", DocumentsTypes);
            // Because these callbacks are created with this component as receiver, Blazor
            // re-renders it after each handler finishes, so the reset IsLoading reaches the
            // layout.
            body.AddAttribute(12, "OnSendAppointment", EventCallback.Factory.Create<UpdateScheduleProspectMortgageBrokerContractRequest>(this, SendAppointment));
            body.AddAttribute(13, "OnSendDocumentDeedEmailWarning", EventCallback.Factory.Create<SendMailWithDocumentForDeedProspectMortgageBrokerContractRequest>(this, SendDocumentDeedEmailWarning));
            body.AddAttribute(14, "OnUpdateRealization", EventCallback.Factory.Create<UpdateRealizationProspectMortgageBrokerContractRequest>(this, UpdateRealization));
            // Plain delegates rather than EventCallbacks return a value to the form, and finishing
            // one does not on its own re-render this component.
            body.AddAttribute(15, "OnUploadDocument", new Func<UploadProspectMortgageBrokerDocumentRequest, Task<int>>(UploadDocument));
            body.AddAttribute(16, "Prospect", Prospect);
            body.AddAttribute(17, "Notifications", Notifications);
            body.AddAttribute(18, "OnSaveAppointment", EventCallback.Factory.Create<UpdateScheduleProspectMortgageBrokerContractRequest>(this, SaveAppointment));
            body.AddAttribute(19, "OnSaveNotifications", new Func<SaveProspectMortgageBrokerNotificationsRequest, Task<int>>(SaveNotifications));
            body.AddAttribute(20, "OnDownload", new Func<Task<FileInformationModel>>(DownloadDeed));
            body.AddAttribute(21, "Readonly", Readonly);
            body.AddAttribute(22, "FromPage", FromPage);
            body.AddAttribute(23, "Alerts", Alerts);
            body.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The base initialization runs first, since Readonly is computed from AppState, which
    /// ProspectIsReadOnly reads.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        // Forces a render with the loading flag set before the service calls below begin.
        IsLoading = true;
        StateHasChanged();

  

        // The loads are awaited in sequence, so an exception in any of them skips the ones after
        // it and the final IsLoading reset.
        Alerts = (await ProspectService.ListAlerts(Id)).Items;

        var result = await ReferenceDataService.DocumentTypes();
        DocumentsTypes = result.Items;

        var prospect = await ProspectService.Get(Id);
        Prospect = prospect.Value;

        var notifications = await NotificationsService.Get(Id);
        Notifications = notifications.Items;

        // Evaluated only once Prospect has been loaded, because it depends on the prospect; until
        // then Readonly keeps its default of true.
        Readonly = ProspectIsReadOnly(Prospect, AppState);

        IsLoading = false;
       
    }
    public async Task SendDocumentDeedEmailWarning(SendMailWithDocumentForDeedProspectMortgageBrokerContractRequest request)
    {
        IsLoading = true;
        // The finally block clears IsLoading even if the service throws, while the exception still
        // propagates to the caller.
        try
        {
           await ContractService.SendMailWithDocumentListForDeed(request);
        }
        finally
        {
            IsLoading = false;
        }
    }

    public async Task SendAppointment(UpdateScheduleProspectMortgageBrokerContractRequest command)
    {
        IsLoading = true;

        try
        {
             await ContractService.SaveSchedule(command);
        }
        finally
        {
            IsLoading = false;
        }
    }


    public async Task SaveAppointment(UpdateScheduleProspectMortgageBrokerContractRequest command)
    {
        // Alters the caller's request object, so saving is the same schedule update as sending but
        // with notification switched off.
        command.SendNotification = false;

        await SendAppointment(command);
    }
  

    /// <summary>
    /// Returns the service response's Value to the form, which awaits it through the delegate.
    /// </summary>
    public async Task<int> SaveNotifications(SaveProspectMortgageBrokerNotificationsRequest command)
    {
        var response = await NotificationsService.Save(command);

        return response.Value;
    }
    /// <summary>
    /// Forwards the form's upload and hands back the integer Value from the document service
    /// response.
    /// </summary>
    public async Task<int> UploadDocument(UploadProspectMortgageBrokerDocumentRequest file)
    {
        var response = await DocumentService.UploadDocument(file);

        return response.Value;
    }
    public async Task UpdateRealization(UpdateRealizationProspectMortgageBrokerContractRequest command)
    {
        IsLoading = true;
        await ContractService.SaveRealization(command);

        IsLoading = false;
    }
    /// <summary>
    /// Downloads the deed for this page's Id rather than for anything the form supplies.
    /// </summary>
    public async Task<FileInformationModel> DownloadDeed()
    {
        IsLoading = true;
        var response = await ProspectService.DownloadDeed(Id);
        IsLoading = false;
        return response.Value;
    }

    [Inject] private IJSRuntime jsRuntime { get; set; }

    [Inject] private IProspectMortgageBrokerNotificationsService NotificationsService { get; set; }
    [Inject] private IProspectMortgageBrokerDocumentService DocumentService { get; set; }
    [Inject] private IProspectMortgageBrokerService ProspectService { get; set; }
    [Inject] private IProspectMortgageBrokerContractService ContractService { get; set; }
    [Inject] private IProspectMortgageBrokerDocumentTypesService DocumentsTypesService { get; set; }
    [Inject] IReferenceDataService ReferenceDataService { get; set; }

    /// <summary>
    /// Starts true so the form stays read-only until initialization has checked the prospect.
    /// </summary>
    public bool Readonly { get; set; } = true;
    /// <summary>
    /// A fresh empty item is set up front, so the form receives a non-null Prospect before loading
    /// finishes.
    /// </summary>
    public ProspectMortgageBrokerFullItem Prospect { get; set; } = new ProspectMortgageBrokerFullItem();
    /// <summary>
    /// Empty until ListAlerts returns during initialization.
    /// </summary>
    public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new List<ProspectMortgageBrokerAlertModel>();
}
