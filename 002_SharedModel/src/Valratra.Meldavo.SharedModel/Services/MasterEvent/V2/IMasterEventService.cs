/*
 * Declares the HTTP contract for master events, their tickets, ticket sales and activities, which
 * Refit turns into a working client. Each method maps to one route under
 * /MasterEvent/v2/MasterEvent. Refit fills {eventId}, {ticketId} and {activityId} from parameters
 * of the same name, expands [Query] objects into the query string and serializes [Body] objects as
 * the request body. Results come wrapped in BaseResponse or BaseListResponse envelopes, so callers
 * read outcome and data from the envelope. The interface holds no state and needs no call order.
 */
using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MasterEvent.V2
{
    /// <summary>
    /// Callers use the Refit-generated implementation of this interface rather than implementing it
    /// themselves.
    /// </summary>
    public interface IMasterEventService
    {
        /// <summary>
        /// Each public property of the request object becomes a query-string parameter, so
        /// filtering and paging are set there.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent")]
        Task<BaseListResponse<MasterEventDetail>> ListMasterEvents([Query] ListMasterEventsRequest request);
        
        [Get("/MasterEvent/v2/MasterEvent/{eventId}")]
        Task<BaseResponse<MasterEventDetail>> GetMasterEvent(int eventId);
        
        /// <summary>
        /// The envelope carries the new event's id as an int.
        /// </summary>
        [Post("/MasterEvent/v2/MasterEvent")]
        Task<BaseResponse<int>> CreateMasterEvent([Body] CreateMasterEventRequest request);
        
        /// <summary>
        /// The id goes in the route and the changes in the body, and only the envelope status comes
        /// back.
        /// </summary>
        [Put("/MasterEvent/v2/MasterEvent/{eventId}")]
        Task<BaseResponse> UpdateMasterEvent(int eventId, [Body] UpdateMasterEventRequest request);
        
        /// <summary>
        /// The image is sent as a serialized body object, not as a multipart upload, and a string
        /// comes back in the envelope.
        /// </summary>
        [Put("/MasterEvent/v2/MasterEvent/{eventId}/Image")]
        Task<BaseResponse<string>> UpdateMasterEventImage(int eventId, [Body] UploadMasterEventImageRequest request);
        
        [Put("/MasterEvent/v2/MasterEvent/{eventId}/LogoImage")]
        Task<BaseResponse<string>> UpdateMasterEventLogoImage(int eventId, [Body] UploadMasterEventLogoImageRequest request);
        
        [Delete("/MasterEvent/v2/MasterEvent/{eventId}")]
        Task<BaseResponse> DeleteMasterEvent(int eventId);

        /// <summary>
        /// Route id and query object combine, so the event is fixed by the path and the listing
        /// options by the query string.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsSold")]
        Task<BaseListResponse<MasterEventTicketSold>> ListMasterEventTicketsSold(int eventId, [Query] ListMasterEventTicketsSoldRequest request);

        /// <summary>
        /// The Excel export arrives as a FileInformationModel inside the envelope rather than as a
        /// raw file stream.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsSoldExcel")]
        Task<BaseResponse<FileInformationModel>> GetMasterEventTicketsSoldExcel(int eventId);

        [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsMissingAssignment")]
        Task<BaseListResponse<MasterEventTicketMissingAssignment>> ListMasterEventTicketsMissingAssignment(int eventId, [Query] ListMasterEventTicketsMissingAssignmentRequest request);

        [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsMissingAssignmentExcel")]
        Task<BaseResponse<FileInformationModel>> GetMasterEventTicketsMissingAssignmentExcel(int eventId);
        
        /// <summary>
        /// With no query object, this ticket list is requested without filter or paging parameters.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent/{eventId}/Tickets")]
        Task<BaseListResponse<MasterEventTicket>> ListMasterEventTickets(int eventId);
        
        [Post("/MasterEvent/v2/MasterEvent/{eventId}/Ticket")]
        Task<BaseResponse<int>> CreateMasterEventTicket(int eventId, [Body] CreateMasterEventTicketRequest request);
        
        /// <summary>
        /// Both the event and the ticket id are route placeholders, and each must match its
        /// parameter name.
        /// </summary>
        [Put("/MasterEvent/v2/MasterEvent/{eventId}/Ticket/{ticketId}")]
        Task<BaseResponse> UpdateMasterEventTicket(int eventId, int ticketId, [Body] UpdateMasterEventTicketRequest request);
        
        [Delete("/MasterEvent/v2/MasterEvent/{eventId}/Ticket/{ticketId}")]
        Task<BaseResponse> DeleteMasterEventTicket(int eventId, int ticketId);

        /// <summary>
        /// No user id is passed, so whose tickets are listed is not chosen by these parameters.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent/UserTickets")]
        Task<BaseListResponse<UserEventTicket>> GetUserEventTickets([Query] ListUserEventTicketsRequest request);

        /// <summary>
        /// Unlike the other list calls, this returns a List inside a plain BaseResponse rather than
        /// a BaseListResponse.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent/UserActiveTickets")]
        Task<BaseResponse<List<UserActiveTicket>>> GetUserActiveTickets();

        [Get("/MasterEvent/v2/MasterEvent/ActiveTicketDocument/{ticketId}")]
        Task<BaseResponse<FileInformationModel>> GetActiveTicketDocument(int ticketId);

        /// <summary>
        /// The query object's properties become query parameters, and the answer is a single bool.
        /// </summary>
        [Get("/MasterEvent/v2/MasterEvent/UserHasEventTicket")]
        Task<BaseResponse<bool>> UserHasEventTicket([Query] UserHasEventTicketRequest request);
        
        [Post("/MasterEvent/v2/MasterEvent/ConfirmTicket")]
        Task<BaseResponse> ConfirmMasterEventTicket([Body] ConfirmMasterEventTicketRequest request);
        
        /// <summary>
        /// The route carries no ids, so every identifying value must be in the request body.
        /// </summary>
        [Put("/MasterEvent/v2/MasterEvent/ChangeMasterEventTicketUser")]
        Task<BaseResponse> ChangeMasterEventTicketUser([Body] ChangeMasterEventTicketUserRequest request);
        
        /// <summary>
        /// The placeholder here is {id}, so the parameter must keep the name id for Refit to bind
        /// it.
        /// </summary>
        [Post("/MasterEvent/v2/MasterEvent/{id}/BuyTickets")]
        Task<BaseResponse<MasterEventTicketPayment>> BuyMasterEventTickets(int id, [Body] BuyMasterEventTicketsRequest request);
        
        [Get("/MasterEvent/v2/MasterEvent/{eventId}/Activities")]
        Task<BaseListResponse<MasterEventTicketActivity>> ListMasterEventActivities(int eventId);
        
        /// <summary>
        /// Activity ids are long, while event and ticket ids are int.
        /// </summary>
        [Post("/MasterEvent/v2/MasterEvent/{eventId}/Activity")]
        Task<BaseResponse<long>> CreateMasterEventActivity(int eventId, [Body] CreateMasterEventActivityRequest request);
        
        [Put("/MasterEvent/v2/MasterEvent/{eventId}/Activity/{activityId}")]
        Task<BaseResponse> UpdateMasterEventActivity(int eventId, long activityId, [Body] UpdateMasterEventActivityRequest request);
        
        [Delete("/MasterEvent/v2/MasterEvent/{eventId}/Activity/{activityId}")]
        Task<BaseResponse> DeleteMasterEventActivity(int eventId, long activityId);
    }
}
