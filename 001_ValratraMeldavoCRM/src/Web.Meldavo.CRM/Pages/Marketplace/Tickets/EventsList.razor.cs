/*
 * Lists, creates, edits and deletes master events on a paged page, calling IMasterEventService and
 * showing the outcome as localized toasts. OnInitializedAsync prepares blank models and a
 * validator, loads the menu and permissions, then fetches the first page. The create and edit
 * modals share the Image and LogoImage request objects and the two preview URLs, so the upload and
 * remove handlers fill or clear whichever model the isNewImage/isNewEvent flag selects. Each
 * successful create, update or delete reloads the list at the remembered PageIndex. Deleting is
 * two steps: DeleteEvent stores the id and opens a confirmation, and OnDlgButtonClick performs the
 * call.
 */
using Blazored.Toast.Services;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Components;
using Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Valratra.Meldavo.SharedModel.Services.MasterEvent.V2;
using Syncfusion.Blazor.Inputs;
using EventEditModel = Valratra.Meldavo.CRM.Models.Marketplace.Tickets.EventEdit;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets;

[Route("/marketplace/tickets/eventslist")]
public partial class EventsList : PageComponentBase
{
    private SfUploader UploadLogoImageObj = new();
    private SfUploader UploadImageObj = new();

    private SfUploader UploadEditLogoImageObj = new();
    private SfUploader UploadEditImageObj = new();

    /// <summary>
    /// RemoveImage and RemoveLogoImage call RemoveImage on these components, so they must be set
    /// before either remove handler runs.
    /// </summary>
    private EventFileUploader UploadLogoImage;
    private EventFileUploader UploadImage;

    private EventFileUploader UploadEditLogoImage;
    private EventFileUploader UploadEditImage;

    /// <summary>
    /// Drives DisplayMainSpinner during the first load; it is set to true only once the first page
    /// of events has arrived.
    /// </summary>
    private bool isLoaded;

    [Inject]
    private IToastService ToastService { get; set; }

    [Inject]
    private IStringLocalizer<Events> Loc { get; set; }

    [Inject]
    private IMasterEventService MasterEventService { get; set; }

    public BaseListResponse<MasterEventDetail> ListOfEvents { get; set; }

    public bool DisplayMainSpinner { get; set; }
    public bool DisplayCreateSpinner { get; set; }
    public bool DisplayEditSpinner { get; set; }
    public bool IsCreateModalVisible { get; set; }
    public bool IsEditModalVisible { get; set; }
    public bool IsConfirmationModalVisible { get; set; }
    public bool IsLogoImageUploading { get; set; }
    public EventEditModel NewEvent { get; set; }
    public EventEditModel EventToEdit { get; set; }
    public UploadMasterEventImageRequest Image { get; set; }
    public UploadMasterEventLogoImageRequest LogoImage { get; set; }
    public EventFormValidator EventValidator { get; set; }
    public EditEventValidator EditEventValidator { get; set; }
    public string PreviewImageUrl { get; set; }
    public string PreviewLogoImageUrl { get; set; }
    public int EventID { get; set; }

    /// <summary>
    /// Every list request asks for 12 events; PageIndex starts at 1 and is kept so reloads after
    /// create, update or delete stay on the current page.
    /// </summary>
    private int DefaultPageSize = 12;
    private int PageIndex = 1;

    protected override async Task OnInitializedAsync()
    {
        // On first initialization isLoaded is false, so the main spinner shows until the list has
        // loaded.
        DisplayMainSpinner = !isLoaded;

        EventToEdit = new EventEditModel();
        // The first blank event spans from now to eight days later.
        NewEvent = new EventEditModel
        {
            StartDate = DateTime.Now,
            EndDate = DateTime.Now.AddDays(8)
        };

        Image = new UploadMasterEventImageRequest();
        LogoImage = new UploadMasterEventLogoImageRequest();

        // The create validator is built once here, while the edit validator is rebuilt in
        // EditEvent from each event's start date.
        EventValidator = new EventFormValidator(Loc);

        // Menu and permissions are awaited one after another before the event list is requested.
        await LoadUserMenu();
        await LoadUserPermissions();

        ListOfEvents = await GetEventsList(PageIndex);

        isLoaded = true;
        DisplayMainSpinner = !isLoaded;
    }

    public async Task<BaseListResponse<MasterEventDetail>> GetEventsList(int pageIndex)
    {
        var request = new ListMasterEventsRequest()
        {
            PageIndex = pageIndex,
            PageSize = DefaultPageSize
        };

        return await MasterEventService.ListMasterEvents(request);
    }

    /// <summary>
    /// The pageSize argument is not passed on; GetEventsList always uses DefaultPageSize.
    /// </summary>
    private async Task PageChanged(int pageIndex, int pageSize)
    {
        PageIndex = pageIndex;
        ListOfEvents = await GetEventsList(pageIndex);
        StateHasChanged();
    }

    private void OpenCreateModal()
    {
        IsCreateModalVisible = true;
    }

    /// <summary>
    /// Resets the create form to a new model starting tomorrow and ending eight days from now, and
    /// clears both previews so the next open starts empty.
    /// </summary>
    private void CloseCreateModal()
    {
        IsCreateModalVisible = false;
        NewEvent = new();
        NewEvent.StartDate = DateTime.Now.AddDays(1);
        NewEvent.EndDate = DateTime.Now.AddDays(8);
        PreviewImageUrl = "";
        PreviewLogoImageUrl = "";
    }

    private void CloseEditModal()
    {
        IsEditModalVisible = false;
        PreviewImageUrl = "";
        PreviewLogoImageUrl = "";
    }

    /// <summary>
    /// On success the model and previews are reset, the modal closes and the current page reloads;
    /// on failure each validation message becomes its own error toast and the modal stays open.
    /// </summary>
    private async Task CreateEvent()
    {
        if (NewEvent is not null)
        {
            DisplayCreateSpinner = true;

            var createdEvent = await MasterEventService.CreateMasterEvent(NewEvent);

            if (createdEvent.IsSuccess)
            {
                ToastService.ShowSuccess(Loc["EventCreateSuccess"]);
                NewEvent = new EventEditModel();
                NewEvent.StartDate = DateTime.Now.AddDays(1);
                NewEvent.EndDate = DateTime.Now.AddDays(8);
                PreviewImageUrl = "";
                PreviewLogoImageUrl = "";
                IsCreateModalVisible = false;
                ListOfEvents = await GetEventsList(PageIndex);
            }
            else
            {
                foreach (var message in createdEvent.ValidationMessages)
                {
                    ToastService.ShowError(message.Message);
                }
            }

            DisplayCreateSpinner = false;
            StateHasChanged();
        }
    }

    private async Task UpdateEvent()
    {
        if (EventToEdit is not null)
        {
            DisplayEditSpinner = true;

            // The detail update runs first, then the image, then the logo, each only when a file
            // is pending on EventToEdit.
            var result = await MasterEventService.UpdateMasterEvent(EventID, EventToEdit);
            var logoImageResult = new BaseResponse<string>();
            var imageResult = new BaseResponse<string>();

            if (EventToEdit.Image is not null)
            {
                imageResult = await MasterEventService.UpdateMasterEventImage(EventID, EventToEdit.Image);
            }

            if (EventToEdit.LogoImage is not null)
            {
                logoImageResult = await MasterEventService.UpdateMasterEventLogoImage(EventID, EventToEdit.LogoImage);
            }

            // All three responses must report success before the modal closes; when no file was
            // pending, the newly constructed response is the one checked.
            if (result.IsSuccess && imageResult.IsSuccess && logoImageResult.IsSuccess)
            {
                ToastService.ShowSuccess(Loc["EventUpdateSuccess"]);
                EventToEdit = new EventEditModel();
                IsEditModalVisible = false;
                ListOfEvents = await GetEventsList(PageIndex);
            }
            else
            {
                // The error toasts shown come from the detail update's ValidationMessages.
                foreach (var message in result.ValidationMessages)
                {
                    ToastService.ShowError(message.Message);
                }
            }

            DisplayEditSpinner = false;
            StateHasChanged();
        }
    }

    public async Task EditEvent(MasterEventDetail eventToEdit)
    {
        // EventID is shared with the delete flow and is the id UpdateEvent sends to the service.
        EventID = eventToEdit.Id;
        // StartDate and EndDate are read with .Value, so the event must have both dates or this
        // throws.
        EditEventValidator = new EditEventValidator(Loc, eventToEdit.StartDate.Value);
        // HasVIPTickets is derived from the stored colours; for example, a colour of "#FF0000"
        // with an empty text colour gives true, and two empty colours give false.
        var updateModel = new EventEditModel
        {
            Name = eventToEdit.Name,
            Address = eventToEdit.Address,
            StartDate = eventToEdit.StartDate.Value,
            EndDate = eventToEdit.EndDate.Value,
            ImageUrl = eventToEdit.ImageUrl,
            LogoImageUrl = eventToEdit.LogoImageUrl,
            CcparcelPaymentEnabled = eventToEdit.CcparcelPaymentEnabled,
            CctotalParcels = eventToEdit.CctotalParcels,
            VipticketColor = eventToEdit.VipticketColor,
            VipticketTextColor = eventToEdit.VipticketTextColor,
            HasVIPTickets = !String.IsNullOrEmpty(eventToEdit.VipticketColor) || !String.IsNullOrEmpty(eventToEdit.VipticketTextColor)
        };
        EventToEdit = updateModel;
        StateHasChanged();
        IsEditModalVisible = true;
    }

    /// <summary>
    /// Fires when an image is selected. Keeps it on the event being created or edited and builds its preview.
    /// </summary>
    /// <param name="args">Has information relating to uploaded image.</param>
    /// <param name="isNewImage">If uploaded image belongs to a new event.</param>
    private void OnUploadImage(UploadChangeEventArgs args, bool isNewImage)
    {
        // Only the first selected file is read, copied fully into a byte array.
        Image.File = args.Files?.FirstOrDefault()?.Stream.ToArray();
        Image.OriginalFileName = args.Files?.FirstOrDefault()?.FileInfo.Name ?? "";
        // The content type comes from the text after the last dot, so "banner.png" gives
        // "image/png".
        Image.ContentType = $"image/{Image.OriginalFileName.Split('.').Last()}";
        // The preview is a base64 data URL of the same bytes, shown before anything is sent to the
        // server.
        PreviewImageUrl = $"data:image;base64, {Convert.ToBase64String(Image.File)}";

        // The same Image instance is attached to the model, so a later upload overwrites that
        // model's file until RemoveImage swaps in a new request.
        if (isNewImage)
        {
            NewEvent.Image = Image;
        }
        else
        {
            EventToEdit.Image = Image;
        }

        StateHasChanged();
    }

    private async Task RemoveImage(bool isNewEvent)
    {
        // A fresh request object detaches the model's previous file before its reference is
        // cleared below.
        Image = new UploadMasterEventImageRequest();

        if (isNewEvent)
        {
            await UploadImage.RemoveImage();
            NewEvent.Image = null;
        }
        else
        {
            await UploadEditImage.RemoveImage();
            EventToEdit.Image = null;
        }

        PreviewImageUrl = "";

        StateHasChanged();
    }

    /// <summary>
    /// Fires when a logo is selected. Keeps it on the event being created or edited and builds its preview.
    /// </summary>
    /// <param name="args">Has information relating to uploaded image.</param>
    /// <param name="isNewImage">If uploaded image belongs to a new event.</param>
    private void OnUploadLogoImage(UploadChangeEventArgs args, bool isNewImage)
    {
        // Mirrors OnUploadImage but fills the shared LogoImage request and the logo preview.
        IsLogoImageUploading = true;

        LogoImage.File = args.Files?.FirstOrDefault()?.Stream.ToArray();
        LogoImage.OriginalFileName = args.Files?.FirstOrDefault()?.FileInfo.Name ?? "";
        LogoImage.ContentType = $"image/{LogoImage.OriginalFileName.Split('.').Last()}";
        PreviewLogoImageUrl = $"data:image;base64, {Convert.ToBase64String(LogoImage.File)}";

        if (isNewImage)
        {
            NewEvent.LogoImage = LogoImage;
        }
        else
        {
            EventToEdit.LogoImage = LogoImage;
        }

        IsLogoImageUploading = false;
        StateHasChanged();
    }

    public async Task RemoveLogoImage(bool isNewEvent)
    {
        // Replacing LogoImage keeps a later logo upload from writing into the request the model
        // held before.
        LogoImage = new UploadMasterEventLogoImageRequest();

        if (isNewEvent)
        {
            await UploadLogoImage.RemoveImage();
            NewEvent.LogoImage = null;
        }
        else
        {
            await UploadEditLogoImage.RemoveImage();
            EventToEdit.LogoImage = null;
        }

        PreviewLogoImageUrl = "";
        StateHasChanged();
    }

    /// <summary>
    /// Only records the target id and opens the confirmation; nothing is deleted until
    /// OnDlgButtonClick.
    /// </summary>
    private void DeleteEvent(int eventId)
    {
        EventID = eventId;
        IsConfirmationModalVisible = true;
        StateHasChanged();
    }

    /// <summary>
    /// Deletes the event whose id DeleteEvent stored; on failure the confirmation stays open and
    /// each validation message is shown.
    /// </summary>
    private async Task OnDlgButtonClick()
    {
        DisplayMainSpinner = true;
        var result = await MasterEventService.DeleteMasterEvent(EventID);

        if (result.IsSuccess)
        {
            IsConfirmationModalVisible = false;
            ToastService.ShowSuccess(Loc["SuccessfullDeleteMessage"]);
            ListOfEvents = await GetEventsList(PageIndex);
        }
        else
        {
            foreach (var message in result.ValidationMessages)
            {
                ToastService.ShowError(message.Message);
            }
        }

        DisplayMainSpinner = false;
    }

    /// <summary>
    /// Colour picker handlers store the picked colour as its hex string on the create or edit
    /// model.
    /// </summary>
    private void ChangeTicketTextColor(ColorPickerEventArgs args)
    {
        NewEvent.VipticketTextColor = args.CurrentValue.Hex;
    }

    private void ChangeTicketColor(ColorPickerEventArgs args)
    {
        NewEvent.VipticketColor = args.CurrentValue.Hex;
    }

    private void ChangeEditTicketTextColor(ColorPickerEventArgs args)
    {
        EventToEdit.VipticketTextColor = args.CurrentValue.Hex;
    }

    private void ChangeEditTicketColor(ColorPickerEventArgs args)
    {
        EventToEdit.VipticketColor = args.CurrentValue.Hex;
    }

    /// <summary>
    /// Turning off instalment payment clears the instalment count so no stale value is sent with
    /// the update.
    /// </summary>
    private void OnEditParcelEnabledChange()
    {
        if (!EventToEdit.CcparcelPaymentEnabled)
        {
            EventToEdit.CctotalParcels = null;
        }

        StateHasChanged();
    }

    /// <summary>
    /// Turning off VIP tickets clears both VIP colours; this matters because EditEvent derives
    /// HasVIPTickets from whether either colour is set.
    /// </summary>
    private void OnEditHasVIPTicketChange()
    {
        if (!EventToEdit.HasVIPTickets)
        {
            EventToEdit.VipticketTextColor = null;
            EventToEdit.VipticketColor = null;
        }

        StateHasChanged();
    }

    /// <summary>
    /// Same rule as the edit form, applied to the event being created.
    /// </summary>
    private void OnCreateParcelEnabledChange()
    {
        if (!NewEvent.CcparcelPaymentEnabled)
        {
            NewEvent.CctotalParcels = null;
        }

        StateHasChanged();
    }

    /// <summary>
    /// Returns true when the URL is null or empty.
    /// </summary>
    private bool UploaderHasFile(string fileUrl)
    {
        return String.IsNullOrEmpty(fileUrl);
    }
}
