/*
 * Blazor page that lets a user view and manage the documents of one mortgage broker prospect,
 * chosen by the route Id. On startup it loads document types, alerts and the prospect, then works
 * out whether the page is read-only. It renders a full-page layout with a menu header and a
 * documents form. The form calls back into this class to upload, delete, download, retype and
 * email documents. Each handler that changes data calls the document service, then reloads alerts
 * and the prospect so the form shows the new state, and it switches the shared IsLoading flag
 * around the work.
 */
using Blazored.FluentValidation;
using Blazored.LocalStorage;
using Blazored.Toast.Services;
using BlazorPro.BlazorSize;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail.Documents;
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
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Syncfusion.Blazor.DropDowns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

/// <summary>
/// Only users who meet the "MBCreditIntermediary" policy can open the page, and the second route
/// adds a FromPage segment that is passed on to both the header and the form.
/// </summary>
[Authorize(Policy = "MBCreditIntermediary")]
[Route("/mortgagebrokers/documents/{Id:int}")]
[Route("/mortgagebrokers/{FromPage}/documents/{Id:int}")]
public class MortgageBrokersDocuments : MortgageBrokersPageComponentBase
{

    /// <summary>
    /// Assigned by the component reference capture during rendering, so it stays null until the
    /// body fragment has rendered once.
    /// </summary>
    private MortgageToastBase Toast;

    [Parameter] public int Id { get; set; }
    [Parameter] public string FromPage { get; set; }
    public List<DocumentType> DocumentsTypes { get; set; }

    /// <summary>
    /// The render tree is built by hand, and the sequence numbers 0 to 23 must stay constant and
    /// unique for each position so Blazor can diff renders correctly.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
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
            body.AddComponentReferenceCapture(7, toast => Toast = (MortgageToastBase)toast);
            body.CloseComponent();
            body.AddMarkupContent(8, "\r\n        ");
            body.OpenComponent<MortgageBrokersDocumentsForm>(9);
            body.AddAttribute(10, "Id", Id);
            // Callbacks made with EventCallback.Factory and this as receiver make Blazor re-render
            // this component after the handler finishes. The two Func attributes below get no such
            // re-render, so their handlers call StateHasChanged themselves.
            body.AddAttribute(11, "OnFileUploadedMortgage", EventCallback.Factory.Create<CreateProspectMortgageBrokerDocumentRequest>(this, FileUploadMortgage));
            body.AddAttribute(12, "DocumentsTypes", DocumentsTypes);
            body.AddAttribute(13, "Prospect", Prospect);
            body.AddAttribute(14, "OnDeleteDocument", EventCallback.Factory.Create<int>(this, DeleteDocument));
            body.AddAttribute(15, "OnDownload", new Func<DownloadProspectMortgageBrokerDocumentRequest, Task<FileInformationModel>>(Download));
            body.AddAttribute(16, "OnUploadDocument", new Func<UploadProspectMortgageBrokerDocumentRequest, Task<int>>(UploadDocument));
            body.AddAttribute(17, "OnUpdateDocumentType", EventCallback.Factory.Create<UpdateProspectMortgageBrokerDocumentRequest>(this, UpateDocumentType));
            body.AddAttribute(18, "OnSendEmailCollectDocumentation", EventCallback.Factory.Create<bool>(this, SendEmailCollectDocumentation));
            body.AddAttribute(19, "Readonly", Readonly);
            body.AddAttribute(20, "FromPage", FromPage);
            body.AddAttribute(21, "Alerts", Alerts);
            body.AddAttribute(22, "IsMasterSpain", IsMasterSpain);
            body.AddAttribute(23, "OnSendMailWithDocumentList", EventCallback.Factory.Create<SendMailDocumentListRequest>(this, SendMailWithDocumentList));
            body.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Order matters: Readonly is computed from the prospect, so it must run after GetProspect, and
    /// IsMasterSpain is copied from AppState only once loading is done.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        IsLoading = true;
        // Forces a render before the first await so the loading state is shown while the reference
        // data is fetched.
        StateHasChanged();

        var result = await ReferenceDataService.DocumentTypes();
        DocumentsTypes = result.Items;
      
        await GetAlerts();
        await GetProspect();
        Readonly = ProspectIsReadOnly(Prospect, AppState);
        IsLoading = false;
        Console.WriteLine("AppState.IsMasterSpain:" + AppState.IsMasterSpain.ToString());
        IsMasterSpain = AppState.IsMasterSpain;
        StateHasChanged();

    }

    /// <summary>
    /// Prospect is overwritten with the result's Value even when the call fails. On failure the
    /// validation messages are joined, so "A" and "B" become "A ; B" in one error toast.
    /// </summary>
    public async Task GetProspect()
    {
        try
        {
            var prospect = await ProspectService.Get(Id);
            Prospect = prospect.Value;
            if (!prospect.IsSuccess)
            {
                var messages = String.Join(" ; ", prospect.ValidationMessages.Select(e => e.Message));
                await Toast.Show("ERRO", messages);
            }
        }
        catch (Exception ex)
        {
            await Toast.Show("ERRO", ex.Message);
        }
        
    }
    public async Task GetAlerts()
    {
        // Replaces the whole alert list instead of merging it, so alerts removed on the server
        // disappear here.
        Alerts = (await ProspectService.ListAlerts(Id)).Items;
    }

    /// <summary>
    /// Handler for a new document from the form that the server then stores.
    /// </summary>
    public async Task FileUploadMortgage(CreateProspectMortgageBrokerDocumentRequest doc)
    {
        IsLoading = true;

        // The prospect id is always taken from the route and overwrites whatever the form sent.
        doc.ProspectMortgageBrokerId = Id;

        // The response is not checked, and the alerts and prospect are reloaded whatever the
        // outcome.
        await DocumentService.Post(doc);

        await GetAlerts();
        await GetProspect();

        IsLoading = false;

        StateHasChanged();
    }

    /// <summary>
    /// Sends the collect-documentation email for this prospect. It never calls StateHasChanged; it
    /// relies on the EventCallback re-render after it returns to clear the loading state.
    /// </summary>
    public async Task SendEmailCollectDocumentation()
    {
        IsLoading = true;

        var response = await DocumentService.SendEmailForCollectDocumentation(Id);
        if (response.IsSuccess) 
        {
            await Toast.Show("Sucesso", "O email para a recolha da documentação foi enviado para os intervenientes");
        }
        else
        {
            await Toast.Show("Erro", "Ocorreu um erro ao enviar o email para recolher a documentação.");
        }

        IsLoading = false;

    }


    /// <summary>
    /// Invoked through a plain Func, so it renders explicitly before and after the call. It returns
    /// response.Value without checking IsSuccess.
    /// </summary>
    public async Task<FileInformationModel> Download(DownloadProspectMortgageBrokerDocumentRequest request)
    {
        IsLoading = true;    
        StateHasChanged();

        var response = await DocumentService.DownloadDocument(request.ProspectMortgageDocumentId);
        IsLoading = false;
        StateHasChanged();

        return response.Value;
    }

    /// <summary>
    /// Returns the server's int result to the form, but only after alerts and the prospect have
    /// been refreshed.
    /// </summary>
    public async Task<int> UploadDocument(UploadProspectMortgageBrokerDocumentRequest file)
    {
        IsLoading = true;
        var result = await DocumentService.UploadDocument(file);

        await GetAlerts();
        await GetProspect();

        IsLoading = false;
        StateHasChanged();
        return result.Value;
    }

    /// <summary>
    /// Deletes by document id and then reloads, so the form's list reflects the removal.
    /// </summary>
    public async Task DeleteDocument(int documentId)
    {
        IsLoading = true;

        await DocumentService.Delete(documentId);

        await GetAlerts();
        await GetProspect();

        IsLoading = false;

        StateHasChanged();
    }

    /// <summary>
    /// Stores a changed document type and refreshes the dependent data.
    /// </summary>
    public async Task UpateDocumentType(UpdateProspectMortgageBrokerDocumentRequest request)
    {
        IsLoading = true;
        await DocumentService.Put(request);

        await GetAlerts();
        await GetProspect();

        IsLoading = false;

        StateHasChanged();
    }

    [Inject] private IReferenceDataService ReferenceDataService { get; set; }
    [Inject] private IProspectMortgageBrokerDocumentService DocumentService { get; set; }
    [Inject] private IProspectMortgageBrokerService ProspectService { get; set; }
    [Inject] private IProspectMortgageBrokerDocumentTypesService DocumentsTypesService { get; set; }

    /// <summary>
    /// Starts as an empty object so the form has a non-null prospect before the first load
    /// finishes.
    /// </summary>
    public ProspectMortgageBrokerFullItem Prospect { get; set; } = new ProspectMortgageBrokerFullItem();
    public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new List<ProspectMortgageBrokerAlertModel>();
    public bool IsLoading { get; set; }
    public bool Readonly { get; set; } 

    /// <summary>
    /// Maps the form's request onto the notification request. The single ContactId becomes a
    /// one-element array, a null DocumentTypeIdList stays null, and MailToRGPD is sent as text, for
    /// example true becomes "True".
    /// </summary>
    private async Task SendMailWithDocumentList(SendMailDocumentListRequest request)
    {
        SetIsLoading(true);

        SendProspectMortgageBrokerDocumentNotificationRequest requets = new()
        {
            ProspectMortgageBrokerId = request.ProspectMortgageBrokerId,
            ContactId = new[] { request.ContactId },
            DocumentTypeIdList = request.DocumentTypeIdList?.ToArray(),
            MailToRGPD = request.MailToRGPD.ToString(),
        };

        var response = await DocumentService.SendDocumentNotification(requets);
        if (response.IsSuccess)
        {
            await Toast.Show("Sucesso", "O email para a recolha da documentação foi enviado para os intervenientes");
        }
        else
        {
            await Toast.Show("Erro", "Ocorreu um erro ao enviar o email para recolher a documentação.");
        }

        SetIsLoading(false);
    }

    /// <summary>
    /// Sets the loading flag and renders at once, so the change shows before any following await.
    /// </summary>
    private void SetIsLoading(bool value)
    {
        IsLoading = value;
        StateHasChanged();
    }
    public bool IsMasterSpain
    {
        get; set;
    }


}
