/*
 * Refit contract for the widget event schedule: list, fetch, create, update, click and delete
 * events. Creation sends a CreateEventScheduleRequest, while an update sends the whole Event
 * model, and both are POSTs.
 */
using Valratra.Meldavo.SharedModel.Models.Event;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.EventSchedule;

using Refit;

namespace Valratra.Meldavo.SharedModel.Services.EventSchedule.V1;

public interface IEventScheduleService
{
    [Get("/Widget/v1/WidgetEventSchedule/Events")]
    Task<BaseListResponse<Event>> List();
    [Get("/Widget/v1/WidgetEventSchedule/GetById/{id}")]
    Task<BaseResponse<Event>> GetById(int id);
    
    [Post("/Widget/v1/WidgetEventSchedule/CreateEvent")]
    Task<BaseResponse> CreateEvent([Body] CreateEventScheduleRequest request);
    
    [Post("/Widget/v1/WidgetEventSchedule/UpdateEvent")]
    Task<BaseResponse> UpdateEvent([Body] Event request);
    
    [Put("/Widget/v1/WidgetEventSchedule/ClickEvent/{id}")]
    Task<BaseResponse> ClickEvent(int id);
    
    /// <summary>
    /// EventId fills the {EventId} segment. The route has no action name, so the DELETE verb alone
    /// selects the operation.
    /// </summary>
    [Delete("/Widget/v1/WidgetEventSchedule/{EventId}")]
    Task<BaseResponse> DeleteEvent(int EventId);
}
