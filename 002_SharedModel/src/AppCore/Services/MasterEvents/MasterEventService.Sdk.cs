using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MasterEvent.V2;

public partial interface IMasterEventService
{
    /// <summary>
    /// Get a list of master event for admin
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/list")]
    Task<BaseListResponse<MasterEventDetail>>
        ListMasterEvents(ListMasterEventsRequest request);

    /// <summary>
    /// Detail information of a master event
    /// </summary>
    /// <param name="eventId">Event Id</param>
    /// <response code="200">Successfuly executed</response>
    /// <response code="404">Event master not found</response>
    [Get("/master-events/{eventId}")]
    Task<BaseResponse<MasterEventDetail>>
        GetMasterEvent(int eventId);

    /// <summary>
    /// Create a new master event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events")]
    Task<BaseResponse<int>>
        CreateMasterEvent(CreateMasterEventRequest request);

    /// <summary>
    /// Update the basic information of a master event
    /// </summary>
    /// <param name="eventId">Event Id</param>
    /// <response code="200">Successfuly executed</response>
    /// <response code="400">Bad Request</response>
    /// <response code="404">Master event not found</response>
    [Put("/manage/master-events/{eventId}")]
    Task<BaseResponse>
        UpdateMasterEvent(int eventId, UpdateMasterEventRequest request);

    /// <summary>
    /// Update imagem of a master event
    /// </summary>
    /// <param name="eventId">Event Id</param>
    /// <response code="200">Successfuly executed</response>
    /// <response code="400">Bad Request</response>
    /// <response code="404">Master event not found</response>
    [Post("/manage/master-events/{eventId}/image")]
    Task<BaseResponse<string>>
        UpdateMasterEventImage(int eventId, UploadMasterEventImageRequest request);

    /// <summary>
    /// Update imagem of a master event
    /// </summary>
    /// <param name="eventId">Event Id</param>
    /// <response code="200">Successfuly executed</response>
    /// <response code="400">Bad Request</response>
    /// <response code="404">Master event not found</response>
    [Post("/manage/master-events/{eventId}/logo")]
    Task<BaseResponse<string>>
        UpdateMasterEventLogoImage(int eventId, UploadMasterEventLogoImageRequest request);

    /// <summary>
    /// Delete a new master event
    /// </summary>
    /// <param name="eventId">Event Id</param>
    /// <response code="200">Successfuly executed</response>
    /// <response code="404">Master event not found</response>
    [Delete("/manage/master-events/{eventId}")]
    Task<BaseResponse>
        DeleteMasterEvent(int eventId);

    /// <summary>
    /// Get a list of master event tickets sold
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/{eventId}/tickets-sold")]
    Task<BaseListResponse<MasterEventTicketSold>>
        ListMasterEventTicketsSold(int eventId, ListMasterEventTicketsSoldRequest request);

    /// <summary>
    /// Create and download an excel file with tickets sold
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    /// <response code="400">Bad Request</response>
    /// <response code="404">Master event not found</response>
    [Post("/manage/master-events/{eventId}/tickets-sold/excel")]
    Task<BaseResponse<FileInformationModel>>
        GetMasterEventTicketsSoldExcel(int eventId);

    /// <summary>
    /// Get a list of master event tickets sold with missing user assignment
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    /// <response code="400">Bad Request</response>
    /// <response code="404">Master event not found</response>
    [Post("/manage/master-events/{eventId}/tickets-sold/missing-assignment")]
    Task<BaseListResponse<MasterEventTicketMissingAssignment>>
        ListMasterEventTicketsMissingAssignment(int eventId, ListMasterEventTicketsMissingAssignmentRequest request);

    /// <summary>
    /// Create and download an excel file with tickets sold that are missing assignment
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    /// <response code="400">Bad Request</response>
    /// <response code="404">Master event not found</response>
    [Post("/manage/master-events/{eventId}/tickets-sold/missing-assignment/excel")]
    Task<BaseResponse<FileInformationModel>>
        GetMasterEventTicketsMissingAssignmentExcel(int eventId);

    /// <summary>
    /// Get a list of tickets
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Get("/manage/master-events/{eventId}/tickets")]
    Task<BaseListResponse<MasterEventTicket>>
        ListMasterEventTickets(int eventId);

    /// <summary>
    /// Create a ticket for a master event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/{eventId}/tickets")]
    Task<BaseResponse<int>>
        CreateMasterEventTicket(int eventId, CreateMasterEventTicketRequest request);

    /// <summary>
    /// Update a ticket of a master event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Put("/manage/master-events/{eventId}/tickets/{ticketId}")]
    Task<BaseResponse>
        UpdateMasterEventTicket(int eventId, int ticketId, UpdateMasterEventTicketRequest request);

    /// <summary>
    /// Delete a ticket of a master event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Delete("/manage/master-events/{eventId}/tickets/{ticketId}")]
    Task<BaseResponse>
        DeleteMasterEventTicket(int eventId, int ticketId);

    /// <summary>
    /// Get a list of master event tickets
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/tickets/list")]
    Task<BaseListResponse<UserEventTicket>>
        GetUserEventTickets(ListUserEventTicketsRequest request);

    /// <summary>
    /// Get user active tickets
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Get("/user-event-tickets")]
    Task<BaseResponse<List<UserActiveTicket>>>
        GetUserActiveTickets();

    /// <summary>
    /// Get Document of user active tickets
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/user-event-tickets/{ticketId}/document")]
    Task<BaseResponse<FileInformationModel>>
        GetActiveTicketDocument(int ticketId);

    /// <summary>
    /// Check if customer has a ticket to an event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/user-event-tickets/check")]
    Task<BaseResponse<bool>>
        UserHasEventTicket(UserHasEventTicketRequest request);

    /// <summary>
    /// Confirm Ticket
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/tickets/confirm")]
    Task<BaseResponse>
        ConfirmMasterEventTicket(ConfirmMasterEventTicketRequest request);

    /// <summary>
    /// Move ticket to another user
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/tickets/move")]
    Task<BaseResponse>
        ChangeMasterEventTicketUser(ChangeMasterEventTicketUserRequest request);

    /// <summary>
    /// Buy Form for master Event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/master-events/{id}/tickets/sold")]
    Task<BaseResponse<MasterEventTicketPayment>>
        BuyMasterEventTickets(int id, BuyMasterEventTicketsRequest request);

    #region Event Activities

    /// <summary>
    /// Get a list of event's activities
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Get("/manage/master-events/{eventId}/activities")]
    Task<BaseListResponse<MasterEventTicketActivity>>
        ListMasterEventActivities(int eventId);

    /// <summary>
    /// Create an activity for an event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/manage/master-events/{eventId}/activities")]
    Task<BaseResponse<long>>
        CreateMasterEventActivity(int eventId, CreateMasterEventActivityRequest request);

    /// <summary>
    /// Update an activity of a event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Put("/manage/master-events/{eventId}/activities/{activityId}")]
    Task<BaseResponse>
        UpdateMasterEventActivity(int eventId, long activityId, UpdateMasterEventActivityRequest request);

    /// <summary>
    /// Delete a activity of a event
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Delete("/manage/master-events/{eventId}/activities/{activityId}")]
    Task<BaseResponse>
        DeleteMasterEventActivity(int eventId, long activityId);

    #endregion
}
