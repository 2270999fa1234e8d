/*
 * Backs a Blazor calendar component that loads events from eventScheduleService, maps them with
 * AutoMapper into Event_ViewModel items sorted by start date, and lets the user create, edit,
 * delete and open them. Create and edit share one modal bound to NewCalendarItem, and its role
 * picker moves SocialRole entries between a filtered list and a selected list shown in two
 * Syncfusion grids. Roles are fetched once into CollectionOfRoles and reused by both modal paths.
 * After each successful create, update or delete the whole calendar is reloaded. Failed responses
 * and caught exceptions are shown as toasts.
 */
using AutoMapper;
using Blazored.Toast.Services;
using Valratra.Meldavo.CRM.Model.ViewModels;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.SharedModel.Models.Social;
using Valratra.Meldavo.SharedModel.Operations.EventSchedule;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Resources.Home;
using Valratra.Meldavo.SharedModel.Services.EventSchedule.V1;
using Valratra.Meldavo.SharedModel.Services.Social.V1;
using Microsoft.Extensions.Localization;

namespace Valratra.Meldavo.CRM.Pages.Home.Components;

public partial class Calendar
{
    #region Parameters

    [Parameter]
    public bool IsSocialAdmin { get; set; }

    #endregion

    #region Properties

    /// <summary>
    /// Cache of every role, filled by LoadRoles. It must be non-null before LoadRoles runs, which
    /// OnInitializedAsync ensures.
    /// </summary>
    public List<SocialRole> CollectionOfRoles { get; set; }
    public bool Loading { get; set; }
    public bool Loaded { get; set; }

    /// <summary>
    /// True only while OnCreateOrEditCalendarItemClick is running, from before validation until the
    /// end of the save.
    /// </summary>
    public bool RequestPost { get; set; }

    public bool ShowCreateOrEditCalendarItemModal { get; set; }
    public string CreateOrEditCalendarItemModalTitle { get; set; }
    public Event_ViewModel NewCalendarItem { get; set; }

    public List<Event_ViewModel> CalendarItems { get; set; }

    public string ModalDisplay { get; set; } = "default";

    #region Syncfunson Grid

    public Syncfusion.Blazor.Grids.SfGrid<SocialRole> GridFilteredRoles { get; set; }
    public Syncfusion.Blazor.Grids.SfGrid<SocialRole> GridSelectedRoles { get; set; }

    /// <summary>
    /// Roles not yet chosen for the item in the modal. Together with CollectionOfSelectedRoles it
    /// splits CollectionOfRoles when the modal opens.
    /// </summary>
    public List<SocialRole> CollectionOfFilteredRoles { get; set; }

    /// <summary>
    /// Roles chosen in the modal. Their ids replace the item's Roles when it is saved.
    /// </summary>
    public List<SocialRole> CollectionOfSelectedRoles { get; set; }

    #endregion

    #endregion

    #region Lifecycle

    /// <summary>
    /// CollectionOfRoles is created here, before any click handler can call LoadRoles, so its Any
    /// check never sees null.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        Loading = true;
        CollectionOfRoles = new List<SocialRole>();
        await LoadCalendar();
        Loaded = true;
        Loading = false;
    }

    /// <summary>
    /// Fetches only while the cache is empty. A failed or empty result adds nothing, so the next
    /// modal open tries again, and no error is shown.
    /// </summary>
    private async Task LoadRoles()
    {
        if (!CollectionOfRoles.Any())
        {
            var roles = await socialService.GetRoles();
            if (roles is { IsSuccess: true })
                CollectionOfRoles.AddRange(roles.Value);
        }
    }

    /// <summary>
    /// Rebuilds CalendarItems from the server on each call and also resets NewCalendarItem. A null
    /// response leaves the list empty with no toast. Exceptions end in a toast rather than
    /// propagating, so the save and delete handlers carry on afterwards.
    /// </summary>
    private async Task LoadCalendar()
    {
        try
        {
            CalendarItems = new();
            NewCalendarItem = new();
            var config = new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<Valratra.Meldavo.SharedModel.Models.Event.Event, Event_ViewModel>();
            });
            var mapper = config.CreateMapper();            
            var response = await eventScheduleService.List();
            if (response != null)
            {
                if (response.IsSuccess)
                {
                    var eventList=  mapper.Map<List<Valratra.Meldavo.SharedModel.Models.Event.Event>, List<Event_ViewModel>>(response.Items);
                    // OrderBy is a stable sort, so events with equal start dates keep the server's
                    // order.
                    CalendarItems = eventList.OrderBy(o => o.StartDate).ToList();
                }

                else
                    toastService.ShowError(string.Join(", ", response.Errors!), Loc["ToastTitle"]);
            }

            StateHasChanged();
        }
        catch (Exception e)
        {
            toastService.ShowError("Calendar - ups ocorreu um erro. por favor tente mais tarde. \n\r " + e.Message, Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Yields midnight of each day from start's date onward while the day is not after end. The
    /// start time is dropped, but end keeps its time: an end of 3 Jan 00:00 still includes 3 Jan.
    /// </summary>
    private IEnumerable<DateTime> allDatesBetween(DateTime start, DateTime end)
    {
        for (var day = start.Date; day <= end; day = day.AddDays(1))
        {
            yield return day;
        }
    }

    /// <summary>
    /// Builds a day label for multi-day events. For start 1 Jan 09:00 and end 3 Jan 18:00 the span
    /// is 2.375 days, and adding 1 and truncating gives 3. Days 1, 2 and 3 Jan are yielded, so a
    /// searchDate of 2 Jan 00:00 returns " (2 of 3)". A single-day span or a searchDate that
    /// matches no yielded midnight returns an empty string.
    /// </summary>
    private string findIndex(DateTime startDate, DateTime endDate, DateTime searchDate)
    {
        string findIndex = string.Empty;

        TimeSpan timeSpan = endDate - startDate;
        int totalDaysBetween = (int)(timeSpan.TotalDays + 1);
        if (totalDaysBetween > 1)
        {
            int index = 1;
            foreach (var date in allDatesBetween(startDate, endDate))
            {
                if (date == searchDate)
                {
                    return $" ({index} of {totalDaysBetween})";
                }
                index++;
            }
        }
        return findIndex;
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Opens the modal for a new item dated today from 09:00 to 18:00, with no roles selected. The
    /// save handler treats it as a create because its Id is checked against 0.
    /// </summary>
    private async Task OnCreateCalendarItemClick()
    {
        await LoadRoles();
        CollectionOfFilteredRoles = CollectionOfRoles.ToList();
        CollectionOfSelectedRoles = new List<SocialRole>();

        ModalDisplay = "default";

        var startDate = DateTime.Today.AddHours(9);
        var endDate = DateTime.Today.AddHours(18);
        NewCalendarItem = new()
        {
            StartDate = startDate,
            EndDate = endDate
        };
        ShowCreateOrEditCalendarItemModal = true;
        CreateOrEditCalendarItemModalTitle = Loc["CreateCalendarItemModalTitle"];
    }

    /// <summary>
    /// Records the click on the server before opening the link in a new tab through the JS function
    /// "blazorOpen". An empty link does nothing.
    /// </summary>
    private async Task OnLinkClick(Event_ViewModel modelObject)
    {
        if (!string.IsNullOrEmpty(modelObject.Link))
        {
            await eventScheduleService.ClickEvent(modelObject.Id);
            await jsRuntime.InvokeVoidAsync("blazorOpen", modelObject.Link, "_blank");
        }
    }

    /// <summary>
    /// The role lists are reset to "none selected" before the fetch, so if it fails they don't keep
    /// a previous item's picks. The modal opens only when the fetch succeeds.
    /// </summary>
    private async Task OnEditCalendarItemClick(int id)
    {
        await LoadRoles();
        CollectionOfFilteredRoles = CollectionOfRoles.ToList();
        CollectionOfSelectedRoles = new List<SocialRole>();

        ModalDisplay = "default";
        var config = new MapperConfiguration(cfg =>
        {
            cfg.CreateMap<Valratra.Meldavo.SharedModel.Models.Event.Event, Event_ViewModel>();
        });
        var mapper = config.CreateMapper();
        var response = await eventScheduleService.GetById(id);
        if (response != null)
        {
            if (response.IsSuccess)
            {
                NewCalendarItem = mapper.Map<Valratra.Meldavo.SharedModel.Models.Event.Event, Event_ViewModel>(response.Value);

                if (NewCalendarItem.Roles != null && NewCalendarItem.Roles.Count() > 0)
                {
                    // Splits the cached roles by whether their Id appears in the fetched event's
                    // Roles ids.
                    CollectionOfFilteredRoles = CollectionOfRoles.Where(x => !NewCalendarItem.Roles.Contains(x.Id)).ToList();
                    CollectionOfSelectedRoles = CollectionOfRoles.Where(x => NewCalendarItem.Roles.Contains(x.Id)).ToList();
                }
                else
                {
                    CollectionOfFilteredRoles = CollectionOfRoles.ToList();
                    CollectionOfSelectedRoles = new List<SocialRole>();
                }
                ShowCreateOrEditCalendarItemModal = true;
                CreateOrEditCalendarItemModalTitle = Loc["EditCalendarItemModalTitle"];
            }

            else
                toastService.ShowError(string.Join(", ", response.Errors!), Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Closing throws away unsaved edits by replacing the bound item.
    /// </summary>
    private void OnCloseCalendarItemClick()
    {
        NewCalendarItem = new();
        ShowCreateOrEditCalendarItemModal = false;
    }

    private void OnBackClick()
    {
        ModalDisplay = "default";
        StateHasChanged();
    }

    /// <summary>
    /// Validates the form, then creates when Id is 0 and updates otherwise, reloading the calendar
    /// on success. The modal closes after any valid submit, even if the request failed. An invalid
    /// form keeps it open.
    /// </summary>
    private async Task OnCreateOrEditCalendarItemClick(EditContext editContext)
    {
        RequestPost = true;
        if (editContext.Validate())
        {
            if (NewCalendarItem.Id == 0)
            {
                try
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<Event_ViewModel, CreateEventScheduleRequest>();
                    });
                    var mapper = config.CreateMapper();
                    var CreateEventRequest = mapper.Map<Event_ViewModel, CreateEventScheduleRequest>(NewCalendarItem);
                    // The picker's selection replaces whatever Roles the mapping copied from the
                    // view model.
                    CreateEventRequest.Roles = CollectionOfSelectedRoles.Select(s => s.Id).ToList();

                    var response = await eventScheduleService.CreateEvent(CreateEventRequest);
                    if (response != null)
                    {
                        if (response.IsSuccess)
                            await LoadCalendar();
                        else
                            toastService.ShowError(string.Join(", ", response.Errors!), Loc["ToastTitle"]);
                    }
                }
                catch (Exception e)
                {
                    toastService.ShowError("CreateEvent - ups ocorreu um erro. por favor tente mais tarde. \n\r " + e.Message, Loc["ToastTitle"]);
                }
            }
            else
            {
                try
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<Event_ViewModel, Valratra.Meldavo.SharedModel.Models.Event.Event>();
                    });
                    var mapper = config.CreateMapper();
                    var e = mapper.Map<Event_ViewModel, Valratra.Meldavo.SharedModel.Models.Event.Event>(NewCalendarItem);                    
                    // As with create, the saved roles come from the picker rather than from the
                    // mapped item.
                    e.Roles = CollectionOfSelectedRoles.Select(s => s.Id).ToList();

                    var response = await eventScheduleService.UpdateEvent(e);
                    if (response != null)
                    {
                        if (response.IsSuccess)
                            await LoadCalendar();
                        else
                            toastService.ShowError(string.Join(", ", response.Errors!), Loc["ToastTitle"]);
                    }
                }
                catch (Exception e)
                {
                    toastService.ShowError("UpdateEvent - ups ocorreu um erro. por favor tente mais tarde. \n\r " + e.Message, Loc["ToastTitle"]);
                }
            }
            ShowCreateOrEditCalendarItemModal = false;
        }
        RequestPost = false;
    }

    /// <summary>
    /// Deletes, then reloads on success. The modal is closed whether or not the delete worked.
    /// </summary>
    private async Task OnDeleteCalendarItemClick(int id)
    {
        try
        {
            var response = await eventScheduleService.DeleteEvent(id);
            if (response != null)
            {
                if (response.IsSuccess)
                    await LoadCalendar();
                else
                    toastService.ShowError(string.Join(", ", response.Errors!), Loc["ToastTitle"]);
            }
        }
        catch (Exception e)
        {
            toastService.ShowError("DeleteEvent - ups ocorreu um erro. por favor tente mais tarde. \n\r " + e.Message, Loc["ToastTitle"]);
        }
        ShowCreateOrEditCalendarItemModal = false;
    }

    /// <summary>
    /// Moves a role, looked up by id in the cache, from the filtered list to the selected list.
    /// Both lists were built from the cache's instances, so Remove finds the same object. An
    /// unknown id changes nothing. The grids are refreshed after a 50 ms pause, and only if their
    /// references are set.
    /// </summary>
    private async Task OnAddItem(string id)
    {
        var item = CollectionOfRoles.Where(x => x.Id == id).FirstOrDefault();
        if (item != null)
        {
            CollectionOfFilteredRoles.Remove(item);
            CollectionOfSelectedRoles.Add(item);
            await Task.Delay(50);
            if (GridFilteredRoles != null)
                GridFilteredRoles.Refresh();
            if (GridSelectedRoles != null)
                GridSelectedRoles.Refresh();
        }
    }

    /// <summary>
    /// Reverse of OnAddItem: moves the role from the selected list back to the filtered list and
    /// refreshes both grids the same way.
    /// </summary>
    private async Task OnRemoveItem(string id)
    {
        var item = CollectionOfRoles.Where(x => x.Id == id).FirstOrDefault();
        if (item != null)
        {
            CollectionOfFilteredRoles.Add(item);
            CollectionOfSelectedRoles.Remove(item);
            await Task.Delay(50);
            if (GridFilteredRoles != null)
                GridFilteredRoles.Refresh();
            if (GridSelectedRoles != null)
                GridSelectedRoles.Refresh();
        }
    }
    #region Syncfusion Grid

    public void FocusValidate()
    {

    }
    #endregion

    #endregion
}
