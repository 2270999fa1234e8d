/*
 * Runs the detail page for one master event: it loads the event, its activities, chart data for
 * each ticket, and paged lists of sold and unassigned tickets, then handles user actions on them.
 * Activities and tickets each follow one pattern: an open method copies data or an id into shared
 * page state and shows a modal, and a later handler sends that state to IMasterEventService. On
 * success it toasts, resets the request object, hides the modal and reloads the affected data; on
 * failure it toasts each validation message and leaves the modal open. Sold and missing-assignment
 * tickets can also be exported to Excel through JS interop. A sold ticket can be moved to another
 * agent after a search and a confirmation step.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Valratra.Meldavo.SharedModel.Services.Agent.V2;
using Valratra.Meldavo.SharedModel.Services.MasterEvent.V2;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Inputs;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets
{
    public partial class EventDetail : PageComponentBase
    {

        [Inject]
        private NavigationManager NavigationManager { get; set; } = default!;

        [Inject]
        private IJSRuntime JsRuntime { get; set; } = default!;

        [Inject]
        private IToastService ToastService { get; set; } = default!;

        /// <summary>
        /// Localized strings for the toast messages; the same localizer is passed to the form
        /// validators.
        /// </summary>
        [Inject]
        private IStringLocalizer<Events> Loc { get; set; } = default!;

        [Inject]
        private IAgentService AgentService { get; set; } = default!;

        [Inject]
        private IMasterEventService MasterEventService { get; set; } = default!;

        /// <summary>
        /// Route parameter for the event. Every service call and the activities navigation URL in
        /// this file use it.
        /// </summary>
        [Parameter]
        public int EventId { get; set; }

        /// <summary>
        /// Id of the ticket being edited or reassigned. EditTicket and EditAgent set it;
        /// UpdateTicket and UpdateTicketEmail read it.
        /// </summary>
        public int TicketId { get; set; }

        /// <summary>
        /// Set by DeleteTicket and read by OnDlgButtonClick, so the confirmation dialog knows which
        /// ticket to delete.
        /// </summary>
        public int TicketToDeleteId { get; set; }

        /// <summary>
        /// Becomes true once OnInitializedAsync finishes; DisplayMainSpinner is set to its negation
        /// at the start and end of initialization.
        /// </summary>
        public bool IsLoaded { get; set; }

        public bool DisplayMainSpinner { get; set; }

        public bool DisplayCreateSpinner { get; set; }

        public bool DisplaySoldTicketsSpinner { get; set; }

        public bool DisplayUnassignedTicketsSpinner { get; set; }

        public bool DisplayEditSpinner { get; set; }

        public bool IsConfirmationModalVisible { get; set; }

        public bool IsAgentConfirmationModalVisible { get; set; }

        public bool IsCreateModalVisible { get; set; }

        public bool IsEditModalVisible { get; set; }

        public bool IsActionVisible { get; set; }

        /// <summary>
        /// Shared by both Excel exports. While true, a second export call returns at once without
        /// requesting anything.
        /// </summary>
        public bool IsBusy { get; set; }

        /// <summary>
        /// Holds the last downloaded export file: name, content type and bytes.
        /// </summary>
        public FileInformationModel? FileInformation { get; set; }

        public CreateMasterEventTicketRequest? NewTicket { get; set; }

        public UpdateMasterEventTicketRequest? TicketToEdit { get; set; }

        public MasterEventDetail? Event { get; set; }

        public TicketFormValidator TicketValidator { get; set; }

        public List<AgentItem> Agents { get; set; } = new List<AgentItem>();

        private List<string> HeaderTexts = new List<string>();

        /// <summary>
        /// Stays null until initialization loads it. It is also null if the event is not found or
        /// if GetSoldTickets catches an exception.
        /// </summary>
        public BaseListResponse<MasterEventTicketSold> ListOfSoldTickets { get; set; } = null!;

        public BaseListResponse<MasterEventTicketMissingAssignment> ListOfUnassignedTickets { get; set; } = null!;

        /// <summary>
        /// One entry per event ticket, built once in OnInitializedAsync and used for the sales
        /// chart.
        /// </summary>
        public List<ChartModel> TicketsChartModelList { get; set; } = null!;

        /// <summary>
        /// Agent picked in the reassignment search. Null means nothing is selected and hides the
        /// switch/override choice.
        /// </summary>
        public AgentItem? AgentSelected { get; set; } = null!;

        /// <summary>
        /// Chosen in OnActionChange and sent with the reassignment request. It stays null if the
        /// user never chose an action.
        /// </summary>
        public ChangeMasterEventTicketUserRequest.ActionOptions? Action { get; set; } = null!;

        /// <summary>
        /// Chart colours handed out to tickets in turn, wrapping back to the first when the array
        /// runs out.
        /// </summary>
        private string[] fillColors = new string[] { "#796A53", "#BEAF88" };

        /// <summary>
        /// First page requested when the sold and unassigned lists load. The sold list is reloaded
        /// with it after a successful agent change.
        /// </summary>
        private int PageIndex = 1;

        private int DefaultPageSize = 25;


        public bool DisplayCreateActivitySpinner { get; set; }

        public bool DisplayEditActivitySpinner { get; set; }

        public bool IsCreateActivityModalVisible { get; set; }

        public bool IsEditActivityModalVisible { get; set; }

        public bool IsActivityConfirmationModalVisible { get; set; }

        public bool DisplayActivitiesSpinner { get; set; }

        public bool IsEditAgentModalVisible { get; set; }

        /// <summary>
        /// Activity targeted by update or delete. EditActivity and DeleteActivity set it before
        /// their modals open.
        /// </summary>
        public long ActivityId { get; set; }

        public BaseListResponse<MasterEventTicketActivity> MasterEventActivityList { get; set; } = null!;

        public UpdateMasterEventActivityRequest ActivityToEdit { get; set; } = null!;

        public CreateMasterEventActivityRequest? NewActivity { get; set; }

        public ActivityFormValidator ActivityValidator { get; set; }
        /// <summary>
        /// Copies the activity's order, name and description into the shared ActivityToEdit request
        /// and records its id for UpdateActivity. It then shows the edit modal and asks for a
        /// re-render so the form shows the copied values.
        /// </summary>
        private void EditActivity(MasterEventTicketActivity eventActivity)
        {
            StateHasChanged();
            ActivityId = eventActivity.Id;
            this.ActivityToEdit.Order = eventActivity.Order;
            this.ActivityToEdit.Name = eventActivity.Name;
            this.ActivityToEdit.Description = eventActivity.Description;
            IsEditActivityModalVisible = true;
            StateHasChanged();
        }

        /// <summary>
        /// Does nothing if NewActivity is null. On success it replaces NewActivity with a blank
        /// request, closes the modal and re-fetches the activity list for the event. On failure
        /// each validation message becomes an error toast and the modal stays open with the entered
        /// values. The create spinner is cleared in both cases.
        /// </summary>
        private async Task CreateActivity()
        {
            if (NewActivity != null)
            {
                DisplayCreateActivitySpinner = true;

                var response = await MasterEventService.CreateMasterEventActivity(EventId, NewActivity);
                if (response.IsSuccess)
                {
                    ToastService.ShowSuccess(Loc["ActivityCreateSuccess"]);
                    NewActivity = new CreateMasterEventActivityRequest();
                    IsCreateActivityModalVisible = false;

                    MasterEventActivityList = await MasterEventService.ListMasterEventActivities(EventId);
                    StateHasChanged();
                }
                else
                {
                    foreach (var m in response.ValidationMessages)
                    {
                        ToastService.ShowError(m.Message);
                    }
                }

                DisplayCreateActivitySpinner = false;

            }

        }

        /// <summary>
        /// Sends ActivityToEdit for the activity whose id EditActivity stored. Success resets the
        /// form, closes the modal and reloads the activities. Failure only shows the validation
        /// messages.
        /// </summary>
        private async Task UpdateActivity()
        {
            if (ActivityToEdit != null)
            {
                DisplayEditActivitySpinner = true;

                var response = await MasterEventService.UpdateMasterEventActivity(EventId, ActivityId, ActivityToEdit);
                if (response.IsSuccess)
                {
                    ToastService.ShowSuccess(Loc["ActivityUpdateSuccess"]);
                    ActivityToEdit = new UpdateMasterEventActivityRequest();
                    IsEditActivityModalVisible = false;

                    MasterEventActivityList = await MasterEventService.ListMasterEventActivities(EventId);
                    StateHasChanged();
                }
                else
                {
                    foreach (var m in response.ValidationMessages)
                    {
                        ToastService.ShowError(m.Message);
                    }
                }

                DisplayEditActivitySpinner = false;

            }
        }

        /// <summary>
        /// Confirmation handler for deleting the activity recorded in ActivityId. The confirmation
        /// modal closes only on success; on failure it stays open behind the error toasts.
        /// </summary>
        private async Task OnDeleteActivityButtonClick()
        {
            DisplayMainSpinner = true;
            var response = await MasterEventService.DeleteMasterEventActivity(EventId, ActivityId);
            if (response.IsSuccess)
            {
                IsActivityConfirmationModalVisible = false;
                ToastService.ShowSuccess(Loc["SuccessfullDeleteMessage"]);

                MasterEventActivityList = await MasterEventService.ListMasterEventActivities(EventId);
            }
            else
            {
                foreach (var m in response.ValidationMessages)
                {
                    ToastService.ShowError(m.Message);
                }
            }
            DisplayMainSpinner = false;
        }

        /// <summary>
        /// Only records the activity id and opens the confirmation modal; the delete happens in
        /// OnDeleteActivityButtonClick.
        /// </summary>
        private void DeleteActivity(int eventId, long activityId)
        {
            ActivityId = activityId;
            IsActivityConfirmationModalVisible = true;

        }

        /// <summary>
        /// Creates a new TicketValidator with the localizer, then sets
        /// IsCreateActivityModalVisible.
        /// </summary>
        private void OpenCreateModal()
        {
            TicketValidator = new TicketFormValidator(Loc);
            IsCreateActivityModalVisible = true;
        }

        /// <summary>
        /// Replacing the request with a new instance means the next EditTicket starts from an empty
        /// object rather than from values left by the cancelled edit.
        /// </summary>
        private void CloseEditTicketModal()
        {
            IsEditModalVisible = false;
            TicketToEdit = new UpdateMasterEventTicketRequest();
        }

        private void CloseCreateTicketModal()
        {
            IsCreateModalVisible = false;
            NewTicket = new CreateMasterEventTicketRequest();

        }

        /// <summary>
        /// Resets ActivityToEdit to a new request when the edit modal is dismissed, so no old
        /// values are reused.
        /// </summary>
        private void CloseEditActivityModal()
        {
            IsEditActivityModalVisible = false;
            ActivityToEdit = new UpdateMasterEventActivityRequest();
        }

        private void CloseCreateActivityModal()
        {
            IsCreateActivityModalVisible = false;
            NewActivity = new CreateMasterEventActivityRequest();
        }

        /// <summary>
        /// Creates every request object and the empty chart and activity lists, so form bindings
        /// have objects to use while the awaits run. The event is fetched first. Activities, chart
        /// data and both ticket lists load only when the event exists; otherwise they keep their
        /// initial values. The user menu and permissions load in either case.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // IsLoaded starts false, so the main spinner shows during the first load.
            DisplayMainSpinner = !IsLoaded;

            this.NewTicket = new CreateMasterEventTicketRequest();
            this.TicketToEdit = new UpdateMasterEventTicketRequest();
            this.TicketsChartModelList = new List<ChartModel>();

            this.Event = await GetMasterEvent(EventId);

            this.MasterEventActivityList = new BaseListResponse<MasterEventTicketActivity>();
            this.NewActivity = new CreateMasterEventActivityRequest();
            this.ActivityToEdit = new UpdateMasterEventActivityRequest();
            this.ActivityValidator = new ActivityFormValidator(Loc);

            await LoadUserMenu();
            await LoadUserPermissions();

            if (Event != null)
            {
                this.MasterEventActivityList = await this.MasterEventService.ListMasterEventActivities(EventId);
                // Index into fillColors. With three tickets the colours used are index 0, 1, then
                // 0 again.
                int fillColorIter = 0;

                foreach (var t in this.Event.Tickets)
                {
                    var chartModel = new ChartModel();
                    chartModel.Name = t.Name;
                    chartModel.TotalSold = t.TotalSold;
                    chartModel.FillColor = this.fillColors[fillColorIter];
                    fillColorIter++;
                    if (fillColorIter >= this.fillColors.Length)
                    {
                        fillColorIter = 0;
                    }
                    this.TicketsChartModelList.Add(chartModel);
                }
                // Both lists start on page 1 with 25 rows.
                this.ListOfSoldTickets = await this.GetSoldTickets(this.EventId, this.PageIndex, this.DefaultPageSize);

                this.ListOfUnassignedTickets =
                    await this.GetUnassignedTickets(this.EventId, this.PageIndex, this.DefaultPageSize);
            }


            this.IsLoaded = true;
            this.DisplayMainSpinner = !this.IsLoaded;
        }

        /// <summary>
        /// Returns the Value of the service result. OnInitializedAsync treats a null value as "no
        /// event" and skips the rest of its loading.
        /// </summary>
        private async Task<MasterEventDetail?> GetMasterEvent(int eventId)
        {
            return (await this.MasterEventService.GetMasterEvent(eventId)).Value;
        }

        /// <summary>
        /// Asks only for tickets that have an assigned user (UserAssignedTickets = true). Any
        /// exception from the service is caught and turned into a null result, which the page then
        /// holds as ListOfSoldTickets.
        /// </summary>
        private async Task<BaseListResponse<MasterEventTicketSold>> GetSoldTickets(
            int eventId, int pageIndex,
            int pageSize)
        {
            try
            {
                return await this.MasterEventService.ListMasterEventTicketsSold(
                    eventId,
                    new ListMasterEventTicketsSoldRequest
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        UserAssignedTickets = true
                    });
            }
            catch (Exception exception)
            {
                var x = exception.Message;
                return null!;
            }
        }

        /// <summary>
        /// Unlike GetSoldTickets, this has no try/catch, so service exceptions reach the caller.
        /// </summary>
        private async Task<BaseListResponse<MasterEventTicketMissingAssignment>>
            GetUnassignedTickets(
                int eventId, int pageIndex,
                int pageSize)
        {
            return await this.MasterEventService.ListMasterEventTicketsMissingAssignment(eventId,
                new ListMasterEventTicketsMissingAssignmentRequest
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize
                });
        }

        /// <summary>
        /// Does nothing when NewTicket is null. After a successful create the whole event is
        /// re-fetched so its ticket collection includes the new ticket. On failure the validation
        /// messages are toasted and the modal stays open.
        /// </summary>
        private async Task CreateTicket()
        {
            if (this.NewTicket != null)
            {
                this.DisplayCreateSpinner = true;

                var response = await this.MasterEventService.CreateMasterEventTicket(EventId, NewTicket);
                if (response.IsSuccess)
                {
                    ToastService.ShowSuccess(Loc["TicketCreateSuccess"]);
                    NewTicket = new CreateMasterEventTicketRequest();
                    IsCreateModalVisible = false;
                    this.Event = await GetMasterEvent(EventId);
                }
                else
                {
                    foreach (var m in response.ValidationMessages)
                    {
                        ToastService.ShowError(m.Message);
                    }
                }

                this.DisplayCreateSpinner = false;
            }
        }

        /// <summary>
        /// Copies the ticket's fields into the shared TicketToEdit request and stores its id for
        /// UpdateTicket, then opens the edit modal. eventTicket.Price must have a value; a null
        /// price makes .Value throw InvalidOperationException before the modal opens.
        /// </summary>
        private void EditTicket(MasterEventTicket eventTicket)
        {
            this.TicketId = eventTicket.Id;

            this.TicketToEdit.Name = eventTicket.Name;
            this.TicketToEdit.Price = eventTicket.Price!.Value;
            this.TicketToEdit.MinTickets = eventTicket.MinTickets;
            this.TicketToEdit.PreviousPrice = eventTicket.PreviousPrice;
            this.TicketToEdit.Description = eventTicket.Description;
            this.TicketToEdit.StartDate = eventTicket.StartDate;
            this.TicketToEdit.EndDate = eventTicket.EndDate;
            this.TicketToEdit.MinUsers = eventTicket.MinUsers;
            this.TicketToEdit.MaxUsers = eventTicket.MaxUsers;
            this.TicketToEdit.CodeArtigoPrimavera = eventTicket.CodeArtigoPrimavera;
            this.TicketToEdit.Color = eventTicket.Color;
            this.TicketToEdit.TextColor = eventTicket.TextColor;
            // A new list each time, so activity ids from an earlier edit never carry over. The
            // list holds the ids of the ticket's current activities.
            this.TicketToEdit.ActivityIds = new List<long>();
            foreach (var ticketActivity in eventTicket.Activities)
            {
                this.TicketToEdit.ActivityIds.Add(ticketActivity.Id);
            }

            this.IsEditModalVisible = true;
            StateHasChanged();
        }

        /// <summary>
        /// Sends TicketToEdit for TicketId. On failure the modal and its values stay as they are
        /// for correction.
        /// </summary>
        private async Task UpdateTicket()
        {
            this.DisplayEditSpinner = true;

            var response = await this.MasterEventService.UpdateMasterEventTicket(EventId, TicketId, TicketToEdit);
            if (response.IsSuccess)
            {
                this.ToastService.ShowSuccess(Loc["TicketUpdateSuccess"]);
                this.TicketToEdit = new UpdateMasterEventTicketRequest();
                this.IsEditModalVisible = false;
                // Renders the closed modal before the event reload is awaited, so the dialog
                // disappears without waiting for that fetch.
                StateHasChanged();

                this.Event = await GetMasterEvent(EventId);
            }
            else
            {
                foreach (var m in response.ValidationMessages)
                {
                    this.ToastService.ShowError(m.Message);
                }
            }

            this.DisplayEditSpinner = false;
        }

        /// <summary>
        /// Records which ticket to delete and opens the confirmation dialog; OnDlgButtonClick
        /// performs the delete.
        /// </summary>
        private void DeleteTicket(int ticketId)
        {
            this.TicketToDeleteId = ticketId;
            this.IsConfirmationModalVisible = true;

        }

        /// <summary>
        /// Deletes TicketToDeleteId for this event. On success it closes the dialog and re-fetches
        /// the event so the ticket list drops the deleted ticket. The main spinner covers the call
        /// either way.
        /// </summary>
        private async Task OnDlgButtonClick()
        {
            this.DisplayMainSpinner = true;
            var response = await this.MasterEventService.DeleteMasterEventTicket(this.EventId, TicketToDeleteId);
            if (response.IsSuccess)
            {
                this.IsConfirmationModalVisible = false;
                this.ToastService.ShowSuccess(Loc["SuccessfullDeleteMessage"]);
                this.Event = await this.GetMasterEvent(EventId);
            }
            else
            {
                foreach (var m in response.ValidationMessages)
                {
                    this.ToastService.ShowError(m.Message);
                }
            }

            this.DisplayMainSpinner = false;
        }

        /// <summary>
        /// Pager callback. StateHasChanged before the await makes the spinner visible while the
        /// page is fetched, and the second call hides it once the new page is in place. Example:
        /// pageIndex 3, pageSize 25 fetches rows 51–75.
        /// </summary>
        private async Task UnassignedTicketsPageChanged(int pageIndex, int pageSize)
        {
            this.DisplayUnassignedTicketsSpinner = true;
            StateHasChanged();
            this.ListOfUnassignedTickets =
                await this.GetUnassignedTickets(this.EventId, pageIndex, pageSize);
            this.DisplayUnassignedTicketsSpinner = false;
            StateHasChanged();
        }

        /// <summary>
        /// Same pattern as the unassigned pager, using GetSoldTickets. A caught service exception
        /// leaves ListOfSoldTickets null.
        /// </summary>
        private async Task SoldTicketsPageChanged(int pageIndex, int pageSize)
        {
            this.DisplaySoldTicketsSpinner = true;
            StateHasChanged();
            this.ListOfSoldTickets = await this.GetSoldTickets(this.EventId, pageIndex, pageSize);
            this.DisplaySoldTicketsSpinner = false;
            StateHasChanged();
        }

        /// <summary>
        /// IsBusy stops overlapping exports, and the StateHasChanged right after setting it lets
        /// the busy state render before the download starts. On success the file bytes are
        /// Base64-encoded and passed with the file name and content type to the JS function
        /// saveAsFile2. On failure each validation message is shown as an error toast.
        /// </summary>
        private async Task ExportSoldTicketsToExcel()
        {
            if (this.IsBusy)
            {
                return;
            }

            this.IsBusy = true;
            StateHasChanged();
            try
            {
                var response = await MasterEventService.GetMasterEventTicketsSoldExcel(EventId);
                if (response.IsSuccess)
                {
                    this.FileInformation = response.Value;
                    var contentType = FileInformation!.ContentType;
                    var extension = MimeTypesHelper.GetExtension(contentType);
                    var fileName = FileInformation.FileName;
                    var bytes = FileInformation.File;

                    await JsRuntime.InvokeAsync<object>("saveAsFile2", fileName, contentType, Convert.ToBase64String(bytes!));
                }
                else
                {
                    foreach (var m in response.ValidationMessages)
                    {
                        this.ToastService.ShowError(m.Message);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            this.IsBusy = false;
        }

        /// <summary>
        /// Same flow as ExportSoldTicketsToExcel but requests the tickets missing an assignment. It
        /// shares the IsBusy flag, so neither export can start while the other runs.
        /// </summary>
        private async Task ExportMissingAssignmentExcel()
        {
            if (this.IsBusy)
            {
                return;
            }

            this.IsBusy = true;
            StateHasChanged();
            try
            {
                var response = await this.MasterEventService.GetMasterEventTicketsMissingAssignmentExcel(this.EventId);
                if (response.IsSuccess)
                {
                    this.FileInformation = response.Value;
                    var contentType = this.FileInformation!.ContentType;
                    var extension = MimeTypesHelper.GetExtension(contentType);
                    var fileName = this.FileInformation.FileName;
                    var bytes = this.FileInformation.File;

                    await JsRuntime.InvokeAsync<object>("saveAsFile2", fileName, contentType, Convert.ToBase64String(bytes!));
                }
                else
                {
                    foreach (var m in response.ValidationMessages)
                    {
                        this.ToastService.ShowError(m.Message);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            this.IsBusy = false;
        }

        /// <summary>
        /// Client-side navigation (forceLoad false) to the activities list. For example, EventId 12
        /// and ticketId 3 give /marketplace/tickets/activitieslist/12/3; a null ticketId leaves the
        /// last segment empty.
        /// </summary>
        private void GoToActivities(int? ticketId)
        {
            this.NavigationManager.NavigateTo(
                $"/marketplace/tickets/activitieslist/{EventId}/{ticketId}",
                false);
        }

        /// <summary>
        /// The four colour-picker handlers store the picked hex string on either the edit request
        /// or the new-ticket request.
        /// </summary>
        void ChangeEditTicketTextColor(ColorPickerEventArgs args)
        {
            this.TicketToEdit.TextColor = args.CurrentValue.Hex;
        }

        void ChangeEditTicketColor(ColorPickerEventArgs args)
        {
            this.TicketToEdit.Color = args.CurrentValue.Hex;
        }

        void ChangeTicketTextColor(ColorPickerEventArgs args)
        {
            NewTicket.TextColor = args.CurrentValue.Hex;
        }

        void ChangeTicketColor(ColorPickerEventArgs args)
        {
            NewTicket.Color = args.CurrentValue.Hex;
        }

        /// <summary>
        /// Stores the ticket whose holder is being changed and opens the agent modal; it awaits
        /// nothing.
        /// </summary>
        private async Task EditAgent(int ticketId)
        {
            TicketId = ticketId;
            IsEditAgentModalVisible = true;
        }

        /// <summary>
        /// Searches agents by name. The result is kept in Agents and returned when non-empty. A
        /// failed call or an empty result returns a new empty list.
        /// </summary>
        private async Task<IEnumerable<AgentItem>> SearchAgent(string searchText)
        {
            var response = await AgentService.Agents(new ListAgentsRequest
            {
                Name = searchText
            });

            if (response.IsSuccess)
            {
                Agents = response.Items;

                if (Agents.Any())
                {
                    return await Task.FromResult(Agents);
                }
            }

            return new List<AgentItem>();
        }

        /// <summary>
        /// Clearing the selection hides the action choice and stops. Otherwise it asks whether the
        /// selected agent already holds a ticket for this event. If so and no Action has been
        /// picked yet, the switch/override choice is shown instead of the confirmation, and the
        /// user's choice reaches OnActionChange. In every other case (no ticket, failed check, or
        /// an Action already set) the confirmation modal opens directly.
        /// </summary>
        private async Task OnAgentSelected(AgentItem agentSelected)
        {
            AgentSelected = agentSelected;

            if (AgentSelected == null)
            {
                IsActionVisible = false;
                return;
            }
            var response = await MasterEventService.UserHasEventTicket(new UserHasEventTicketRequest
            {
                MasterEventId = EventId,
                UserEmail = AgentSelected.EmailAddress
            });

            if (response.IsSuccess && response.Value)
            {
                if (!Action.HasValue)
                {
                    DisplayMainSpinner = false;
                    IsAgentConfirmationModalVisible = false;
                    IsActionVisible = true;
                    StateHasChanged();
                    return;
                }
            }

            IsAgentConfirmationModalVisible = true;
        }

        /// <summary>
        /// Ignored when no agent is selected. The string "switch" maps to Switch; any other value
        /// maps to Override. Either choice then opens the confirmation modal.
        /// </summary>
        private void OnActionChange(string action)
        {
            if (AgentSelected == null)
            {
                return;
            }

            if (action == "switch")
            {
                Action = ChangeMasterEventTicketUserRequest.ActionOptions.Switch;
            }
            else
            {
                Action = ChangeMasterEventTicketUserRequest.ActionOptions.Override;
            }

            IsAgentConfirmationModalVisible = true;
        }

        /// <summary>
        /// Reassigns TicketId to the selected agent's email with the chosen Action, which may be
        /// null when the agent had no ticket. AgentSelected must be non-null here, as dereferencing
        /// it is the first step. On success it closes both modals, clears the selection and reloads
        /// page 1 of the sold tickets. On failure only the confirmation closes.
        /// </summary>
        private async Task UpdateTicketEmail()
        {
            DisplayMainSpinner = true;
            var response = await MasterEventService.ChangeMasterEventTicketUser(new ChangeMasterEventTicketUserRequest
            {
                EventTicketId = TicketId,
                Email = AgentSelected.EmailAddress,
                Action = Action
            });

            if (response.IsSuccess)
            {
                IsAgentConfirmationModalVisible = false;
                IsEditAgentModalVisible = false;
                ToastService.ShowSuccess(Loc["SuccessfullAgentUpdatedMessage"]);
                AgentSelected = null;

                ListOfSoldTickets = await GetSoldTickets(EventId, PageIndex, DefaultPageSize);
            }
            else
            {
                IsAgentConfirmationModalVisible = false;
                foreach (var m in response.ValidationMessages)
                {
                    ToastService.ShowError(m.Message);
                }
            }

            DisplayMainSpinner = false;
        }

        /// <summary>
        /// One chart entry per event ticket: its name, units sold and the colour picked from
        /// fillColors.
        /// </summary>
        public class ChartModel
        {
            public string Name { get; set; } = null!;

            public int TotalSold { get; set; }

            public string FillColor { get; set; } = null!;
        }

    }
}
