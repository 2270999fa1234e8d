// Stand-in for the Meldavo back end: the marketplace — master events with activities, tickets and sales (IMasterEventService V2), partner links (IMarketplaceService), Adene, Catastro, Norravex, Casafari FSBO leads and the generic importer.
using System.Globalization;
using System.Text.RegularExpressions;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Infrastructure;
using Valratra.Meldavo.SharedModel.Models.Adene;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.Casafari;
using Valratra.Meldavo.SharedModel.Models.Catastro;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Models.Marketplace;
using Valratra.Meldavo.SharedModel.Models.Norravex;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Catastro;
using Valratra.Meldavo.SharedModel.Operations.GenericImporter;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Valratra.Meldavo.SharedModel.Operations.Prospect;
using Valratra.Meldavo.SharedModel.Operations.ProspectProperty;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class MarketplaceEndpoints
{
    /// <summary>The permission code of the events and tickets management pages.</summary>
    public const string ManageEventsPermission = "MPL031";

    public static IEndpointRouteBuilder MapMarketplaceEndpoints(this IEndpointRouteBuilder app)
    {
        MapMasterEvents(app.MapGroup("/MasterEvent/v2/MasterEvent"));
        MapPartnerTools(app);
        MapCasafari(app.MapGroup("/CasafariLead/v2/CasafariLead"));
        MapOtherAreasTheseCall(app);
        return app;
    }

    #region master events

    private static void MapMasterEvents(RouteGroupBuilder group)
    {
        // [Get("/MasterEvent/v2/MasterEvent")] ListMasterEvents([Query] ListMasterEventsRequest)
        group.MapGet("", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<MasterEventDetail>>(problems);
            }
            var search = Query(context, nameof(ListMasterEventsRequest.SearchText));
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            return store.Read(data =>
            {
                var me = data.User(userId);
                var events = data.MasterEvents
                    .Where(e => !e.Deleted && e.MasterId == me.MasterId)
                    .Where(e => string.IsNullOrWhiteSpace(search) || Contains(e.Name, search) || Contains(e.Address, search))
                    .OrderByDescending(e => e.StartDate).ThenByDescending(e => e.Id)
                    .Select(e => ToDetail(data, e, origin));
                return Respond.Page(events, page);
            });
        });

        // [Get("/MasterEvent/v2/MasterEvent/{eventId}")] GetMasterEvent(int eventId)
        group.MapGet("/{eventId:int}", (int eventId, HttpContext context, Store store) =>
        {
            var origin = OidcEndpoints.Origin(context.Request);
            var detail = ReadEvent(context, store, eventId, (data, ev) => ToDetail(data, ev, origin));
            return detail == null ? Respond.NotFound<BaseResponse<MasterEventDetail>>(context.Text("events.notFound", eventId)) : Respond.Ok(detail);
        });

        // [Post("/MasterEvent/v2/MasterEvent")] CreateMasterEvent([Body] CreateMasterEventRequest)
        group.MapPost("", (CreateMasterEventRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse<int>>(context.Text("events.notAllowed"));
            }
            var problems = CheckEvent(context, request);
            if (problems.Length > 0)
            {
                return Respond.Invalid<BaseResponse<int>>(problems);
            }
            var userId = context.UserId();
            return Respond.Ok(store.Write(data =>
            {
                var me = data.User(userId);
                var ev = new MasterEventRecord { Id = data.NextId(data.MasterEvents, e => e.Id), MasterId = me.MasterId };
                Apply(ev, request);
                ev.ImageFileId = SaveFile(data, me.Id, request.Image?.File, request.Image?.OriginalFileName, request.Image?.ContentType) ?? ev.ImageFileId;
                ev.LogoFileId = SaveFile(data, me.Id, request.LogoImage?.File, request.LogoImage?.OriginalFileName, request.LogoImage?.ContentType) ?? ev.LogoFileId;
                data.MasterEvents.Add(ev);
                return ev.Id;
            }));
        });

        // [Put("/MasterEvent/v2/MasterEvent/{eventId}")] UpdateMasterEvent(int eventId, [Body] UpdateMasterEventRequest)
        group.MapPut("/{eventId:int}", (int eventId, UpdateMasterEventRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            var problems = CheckEvent(context, request);
            if (problems.Length > 0)
            {
                return Respond.Invalid<BaseResponse>(problems);
            }
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                Apply(ev, request);
                ev.IsActive = request.Active;
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("events.notFound", eventId));
        });

        // [Delete("/MasterEvent/v2/MasterEvent/{eventId}")] DeleteMasterEvent(int eventId)
        group.MapDelete("/{eventId:int}", (int eventId, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            var found = WriteEvent(context, store, eventId, (data, ev) => ev.Deleted = true);
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("events.notFound", eventId));
        });

        // [Put("/MasterEvent/v2/MasterEvent/{eventId}/Image")] and [Put(".../LogoImage")]: the event's picture and logo
        group.MapPut("/{eventId:int}/Image", (int eventId, UploadMasterEventImageRequest request, HttpContext context, Store store) =>
            SaveEventImage(context, store, eventId, request?.File, request?.OriginalFileName, request?.ContentType, (ev, id) => ev.ImageFileId = id));
        group.MapPut("/{eventId:int}/LogoImage", (int eventId, UploadMasterEventLogoImageRequest request, HttpContext context, Store store) =>
            SaveEventImage(context, store, eventId, request?.File, request?.OriginalFileName, request?.ContentType, (ev, id) => ev.LogoFileId = id));

        // [Get("/MasterEvent/v2/MasterEvent/{eventId}/Activities")] ListMasterEventActivities(int eventId)
        group.MapGet("/{eventId:int}/Activities", (int eventId, HttpContext context, Store store) =>
        {
            var activities = ReadEvent(context, store, eventId, (data, ev) => Activities(ev).ToList());
            return activities == null
                ? Respond.NotFound<BaseListResponse<MasterEventTicketActivity>>(context.Text("events.notFound", eventId))
                : Respond.All(activities);
        });

        // [Post("/MasterEvent/v2/MasterEvent/{eventId}/Activity")] CreateMasterEventActivity(int eventId, [Body] CreateMasterEventActivityRequest)
        group.MapPost("/{eventId:int}/Activity", (int eventId, CreateMasterEventActivityRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse<long>>(context.Text("events.notAllowed"));
            }
            if (string.IsNullOrWhiteSpace(request?.Name))
            {
                return Respond.Invalid<BaseResponse<long>>(Respond.Validation(nameof(request.Name), context.Text("events.activityNameRequired")));
            }
            long id = 0;
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                id = data.MasterEvents.SelectMany(e => e.Activities).Select(a => a.Id).DefaultIfEmpty(0).Max() + 1;
                ev.Activities.Add(new MasterEventTicketActivity { Id = id, Name = request.Name, Description = request.Description, Order = request.Order });
                return true;
            });
            return found ? Respond.Ok(id) : Respond.NotFound<BaseResponse<long>>(context.Text("events.notFound", eventId));
        });

        // [Put("/MasterEvent/v2/MasterEvent/{eventId}/Activity/{activityId}")] UpdateMasterEventActivity
        group.MapPut("/{eventId:int}/Activity/{activityId:long}", (int eventId, long activityId, UpdateMasterEventActivityRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            if (string.IsNullOrWhiteSpace(request?.Name))
            {
                return Respond.Invalid<BaseResponse>(Respond.Validation(nameof(request.Name), context.Text("events.activityNameRequired")));
            }
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                var activity = ev.Activities.FirstOrDefault(a => a.Id == activityId);
                if (activity == null)
                {
                    return false;
                }
                activity.Name = request.Name;
                activity.Description = request.Description;
                activity.Order = request.Order;
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("events.activityNotFound", activityId));
        });

        // [Delete("/MasterEvent/v2/MasterEvent/{eventId}/Activity/{activityId}")] DeleteMasterEventActivity
        group.MapDelete("/{eventId:int}/Activity/{activityId:long}", (int eventId, long activityId, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                if (ev.Activities.RemoveAll(a => a.Id == activityId) == 0)
                {
                    return false;
                }
                ev.Tickets.ForEach(t => t.ActivityIds.Remove(activityId));
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("events.activityNotFound", activityId));
        });

        // [Post("/MasterEvent/v2/MasterEvent/{eventId}/Ticket")] CreateMasterEventTicket(int eventId, [Body] CreateMasterEventTicketRequest)
        group.MapPost("/{eventId:int}/Ticket", (int eventId, CreateMasterEventTicketRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse<int>>(context.Text("events.notAllowed"));
            }
            var id = 0;
            ValidationMessage[] problems = null;
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                problems = CheckTicket(context, ev, request);
                if (problems.Length > 0)
                {
                    return true;
                }
                id = data.NextId(data.MasterEvents.SelectMany(e => e.Tickets).ToList(), t => t.Id);
                var ticket = new MasterEventTicketRecord { Id = id };
                Apply(ticket, request);
                ev.Tickets.Add(ticket);
                return true;
            });
            if (!found)
            {
                return Respond.NotFound<BaseResponse<int>>(context.Text("events.notFound", eventId));
            }
            return problems.Length > 0 ? Respond.Invalid<BaseResponse<int>>(problems) : Respond.Ok(id);
        });

        // [Put("/MasterEvent/v2/MasterEvent/{eventId}/Ticket/{ticketId}")] UpdateMasterEventTicket
        group.MapPut("/{eventId:int}/Ticket/{ticketId:int}", (int eventId, int ticketId, UpdateMasterEventTicketRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            ValidationMessage[] problems = Array.Empty<ValidationMessage>();
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                var ticket = ev.Tickets.FirstOrDefault(t => t.Id == ticketId && !t.Deleted);
                if (ticket == null)
                {
                    return false;
                }
                problems = CheckTicket(context, ev, request);
                if (problems.Length == 0)
                {
                    Apply(ticket, request);
                    ticket.Active = request.Active;
                }
                return true;
            });
            if (!found)
            {
                return Respond.NotFound<BaseResponse>(context.Text("events.ticketNotFound", ticketId));
            }
            return problems.Length > 0 ? Respond.Invalid<BaseResponse>(problems) : Respond.Ok();
        });

        // [Delete("/MasterEvent/v2/MasterEvent/{eventId}/Ticket/{ticketId}")] DeleteMasterEventTicket: a ticket already sold stays
        group.MapDelete("/{eventId:int}/Ticket/{ticketId:int}", (int eventId, int ticketId, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            var sold = false;
            var found = WriteEvent(context, store, eventId, (data, ev) =>
            {
                var ticket = ev.Tickets.FirstOrDefault(t => t.Id == ticketId && !t.Deleted);
                if (ticket == null)
                {
                    return false;
                }
                sold = data.EventTicketSales.Any(s => s.MasterEventId == ev.Id && s.TicketId == ticketId);
                ticket.Deleted = !sold;
                return true;
            });
            if (!found)
            {
                return Respond.NotFound<BaseResponse>(context.Text("events.ticketNotFound", ticketId));
            }
            return sold ? Respond.Invalid<BaseResponse>(Respond.Validation("ticketId", context.Text("events.ticketSold"))) : Respond.Ok();
        });

        // [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsSold")] ListMasterEventTicketsSold(int eventId, [Query] ListMasterEventTicketsSoldRequest)
        group.MapGet("/{eventId:int}/TicketsSold", (int eventId, HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<MasterEventTicketSold>>(problems);
            }
            var assignedOnly = string.Equals(Query(context, nameof(ListMasterEventTicketsSoldRequest.UserAssignedTickets)), "true", StringComparison.OrdinalIgnoreCase);
            var sold = ReadEvent(context, store, eventId, (data, ev) => TicketsSold(data, ev, assignedOnly).ToList());
            return sold == null
                ? Respond.NotFound<BaseListResponse<MasterEventTicketSold>>(context.Text("events.notFound", eventId))
                : Respond.Page(sold, page);
        });

        // [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsMissingAssignment")] ListMasterEventTicketsMissingAssignment
        group.MapGet("/{eventId:int}/TicketsMissingAssignment", (int eventId, HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<MasterEventTicketMissingAssignment>>(problems);
            }
            var missing = ReadEvent(context, store, eventId, (data, ev) => MissingAssignment(data, ev).ToList());
            return missing == null
                ? Respond.NotFound<BaseListResponse<MasterEventTicketMissingAssignment>>(context.Text("events.notFound", eventId))
                : Respond.Page(missing, page);
        });

        // [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsSoldExcel")] GetMasterEventTicketsSoldExcel(int eventId)
        group.MapGet("/{eventId:int}/TicketsSoldExcel", (int eventId, HttpContext context, Store store) =>
        {
            var file = ReadEvent(context, store, eventId, (data, ev) => Excel(context, context.Text("events.excel.soldFileName", ev.Name),
                new[] { "events.excel.ticket", "events.excel.name", "events.excel.email", "events.excel.agency", "events.excel.role", "events.excel.boughtAt" },
                TicketsSold(data, ev, false).Select(s => new object[] { s.TicketName, s.UserName, s.UserEmail, s.Agency, s.Role, s.CreatedAt })));
            return file == null ? Respond.NotFound<BaseResponse<FileInformationModel>>(context.Text("events.notFound", eventId)) : Respond.Ok(file);
        });

        // [Get("/MasterEvent/v2/MasterEvent/{eventId}/TicketsMissingAssignmentExcel")] GetMasterEventTicketsMissingAssignmentExcel(int eventId)
        group.MapGet("/{eventId:int}/TicketsMissingAssignmentExcel", (int eventId, HttpContext context, Store store) =>
        {
            var file = ReadEvent(context, store, eventId, (data, ev) => Excel(context, context.Text("events.excel.missingFileName", ev.Name),
                new[] { "events.excel.name", "events.excel.email", "events.excel.agency", "events.excel.role", "events.excel.ticket", "events.excel.missing" },
                MissingAssignment(data, ev).SelectMany(m => m.TotalTicketsMissingAssignment.Select(t =>
                    new object[] { m.UserName, m.UserEmail, m.UserAgency, m.UserRole, t.ProductName, t.TotalMissingAssignment }))));
            return file == null ? Respond.NotFound<BaseResponse<FileInformationModel>>(context.Text("events.notFound", eventId)) : Respond.Ok(file);
        });

        // [Get("/MasterEvent/v2/MasterEvent/UserHasEventTicket")] UserHasEventTicket([Query] UserHasEventTicketRequest)
        group.MapGet("/UserHasEventTicket", (HttpContext context, Store store) =>
        {
            int.TryParse(Query(context, nameof(UserHasEventTicketRequest.MasterEventId)), out var eventId);
            var email = Query(context, nameof(UserHasEventTicketRequest.UserEmail));
            return Respond.Ok(store.Read(data => data.EventTicketSales.Any(s => s.MasterEventId == eventId && SameEmail(s.AttendeeEmail, email))));
        });

        // [Put("/MasterEvent/v2/MasterEvent/ChangeMasterEventTicketUser")] ChangeMasterEventTicketUser([Body] ChangeMasterEventTicketUserRequest)
        group.MapPut("/ChangeMasterEventTicketUser", (ChangeMasterEventTicketUserRequest request, HttpContext context, Store store) =>
        {
            if (!CanManage(context, store))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("events.notAllowed"));
            }
            var userId = context.UserId();
            var outcome = store.Write(data =>
            {
                var me = data.User(userId);
                var sale = data.EventTicketSales.FirstOrDefault(s => s.Id == request.EventTicketId
                    && data.MasterEvents.Any(e => e.Id == s.MasterEventId && !e.Deleted && e.MasterId == me.MasterId));
                if (sale == null)
                {
                    return "events.saleNotFound";
                }
                var target = data.Users.FirstOrDefault(u => SameEmail(u.Email, request.Email));
                if (target == null)
                {
                    return "events.agentNotFound";
                }
                var other = data.EventTicketSales.FirstOrDefault(s => s.Id != sale.Id && s.MasterEventId == sale.MasterEventId && SameEmail(s.AttendeeEmail, target.Email));
                if (other != null)
                {
                    switch (request.Action)
                    {
                        case ChangeMasterEventTicketUserRequest.ActionOptions.Switch:
                            (other.AttendeeName, other.AttendeeEmail, other.AttendeePhone, other.IsConfirmed) =
                                (sale.AttendeeName, sale.AttendeeEmail, sale.AttendeePhone, sale.IsConfirmed && sale.AttendeeEmail != null);
                            break;
                        case ChangeMasterEventTicketUserRequest.ActionOptions.Override:
                            (other.AttendeeName, other.AttendeeEmail, other.AttendeePhone, other.IsConfirmed) = (null, null, null, false);
                            break;
                        default:
                            return "events.agentHasTicket";
                    }
                    other.UpdatedAt = Now;
                }
                (sale.AttendeeName, sale.AttendeeEmail, sale.AttendeePhone, sale.IsConfirmed) = (target.Name, target.Email, null, true);
                sale.UpdatedAt = Now;
                return null;
            });
            return outcome switch
            {
                null => Respond.Ok(),
                "events.agentHasTicket" => Respond.Invalid<BaseResponse>(Respond.Validation(nameof(request.Action), context.Text(outcome))),
                _ => Respond.NotFound<BaseResponse>(context.Text(outcome)),
            };
        });

        // [Get("/MasterEvent/v2/MasterEvent/UserTickets")] GetUserEventTickets([Query] ListUserEventTicketsRequest): the tickets the user bought
        group.MapGet("/UserTickets", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<UserEventTicket>>(problems);
            }
            var past = string.Equals(Query(context, nameof(ListUserEventTicketsRequest.PastEvents)), "true", StringComparison.OrdinalIgnoreCase);
            var userId = context.UserId();
            return store.Read(data =>
            {
                var today = Now.Date;
                var tickets = data.EventTicketSales
                    .Where(s => string.Equals(s.BuyerId, userId, StringComparison.OrdinalIgnoreCase))
                    .Select(s => (Sale: s, Event: data.MasterEvents.FirstOrDefault(e => e.Id == s.MasterEventId && !e.Deleted)))
                    .Where(x => x.Event != null && (past ? x.Event.EndDate < today : x.Event.EndDate >= today))
                    .OrderBy(x => x.Event.StartDate).ThenBy(x => x.Sale.Id)
                    .Select(x => new UserEventTicket
                    {
                        Id = x.Sale.Id,
                        Name = x.Sale.AttendeeName,
                        Email = x.Sale.AttendeeEmail,
                        Phone = x.Sale.AttendeePhone,
                        EventName = x.Event.Name,
                        EventStartDate = x.Event.StartDate,
                        ProductName = x.Event.Tickets.FirstOrDefault(t => t.Id == x.Sale.TicketId)?.Name,
                        IsConfirmed = x.Sale.IsConfirmed,
                    });
                return Respond.Page(tickets, page);
            });
        });

        // [Post("/MasterEvent/v2/MasterEvent/ConfirmTicket")] ConfirmMasterEventTicket([Body] ConfirmMasterEventTicketRequest): the buyer names who uses the ticket
        group.MapPost("/ConfirmTicket", (ConfirmMasterEventTicketRequest request, HttpContext context, Store store) =>
        {
            if (string.IsNullOrWhiteSpace(request?.Email) || !Regex.IsMatch(request.Email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                return Respond.Invalid<BaseResponse>(Respond.Validation(nameof(request.Email), context.Text("events.emailInvalid")));
            }
            var userId = context.UserId();
            var outcome = store.Write(data =>
            {
                var sale = data.EventTicketSales.FirstOrDefault(s => s.Id == request.EventTicketId && string.Equals(s.BuyerId, userId, StringComparison.OrdinalIgnoreCase));
                if (sale == null)
                {
                    return "events.saleNotFound";
                }
                if (sale.IsConfirmed || data.EventTicketSales.Any(s => s.Id != sale.Id && s.MasterEventId == sale.MasterEventId && SameEmail(s.AttendeeEmail, request.Email)))
                {
                    return "events.ticketAlreadyConfirmed";
                }
                var person = data.Users.FirstOrDefault(u => SameEmail(u.Email, request.Email));
                sale.AttendeeEmail = request.Email.Trim();
                sale.AttendeeName = string.IsNullOrWhiteSpace(request.Name) ? person?.Name : request.Name;
                sale.AttendeePhone = request.Phone;
                sale.IsConfirmed = true;
                sale.UpdatedAt = Now;
                return null;
            });
            return outcome switch
            {
                null => Respond.Ok(),
                "events.ticketAlreadyConfirmed" => Respond.Invalid<BaseResponse>(Respond.Validation(nameof(request.Email), context.Text(outcome))),
                _ => Respond.NotFound<BaseResponse>(context.Text(outcome)),
            };
        });
    }

    private static MasterEventDetail ToDetail(StoreData data, MasterEventRecord ev, string origin)
    {
        var sales = data.EventTicketSales.Where(s => s.MasterEventId == ev.Id).ToList();
        return new MasterEventDetail
        {
            Id = ev.Id,
            MasterId = ev.MasterId,
            Name = ev.Name,
            StartDate = ev.StartDate,
            EndDate = ev.EndDate,
            IsActive = ev.IsActive,
            ImageUrl = ev.ImageFileId == null ? null : FileEndpoints.Url(origin, ev.ImageFileId),
            LogoImageUrl = ev.LogoFileId == null ? null : FileEndpoints.Url(origin, ev.LogoFileId),
            Address = ev.Address,
            Activities = Activities(ev).ToList(),
            Tickets = ev.Tickets.Where(t => !t.Deleted).Select(t => new MasterEventTicket
            {
                Id = t.Id,
                Name = t.Name,
                Price = t.Price,
                PreviousPrice = t.PreviousPrice,
                Description = t.Description,
                CodeArtigoPrimavera = t.CodeArtigoPrimavera,
                StartDate = t.StartDate,
                EndDate = t.EndDate,
                MinUsers = t.MinUsers,
                MaxUsers = t.MaxUsers,
                MinTickets = t.MinTickets,
                Color = t.Color,
                TextColor = t.TextColor,
                Activities = Activities(ev).Where(a => t.ActivityIds.Contains(a.Id)).ToList(),
                TotalSold = sales.Count(s => s.TicketId == t.Id),
                TotalRegistered = sales.Count(s => s.TicketId == t.Id && s.AttendeeEmail != null),
            }).ToList(),
            TotalTicketsSold = sales.Count,
            TotalTicketsRegistered = sales.Count(s => s.AttendeeEmail != null),
            CcparcelPaymentEnabled = ev.CcparcelPaymentEnabled,
            CctotalParcels = ev.CctotalParcels,
            VipticketColor = ev.VipticketColor,
            VipticketTextColor = ev.VipticketTextColor,
        };
    }

    private static IEnumerable<MasterEventTicketActivity> Activities(MasterEventRecord ev) =>
        ev.Activities.OrderBy(a => a.Order ?? int.MaxValue).ThenBy(a => a.Id)
            .Select(a => new MasterEventTicketActivity { Id = a.Id, Name = a.Name, Description = a.Description, Order = a.Order });

    private static IEnumerable<MasterEventTicketSold> TicketsSold(StoreData data, MasterEventRecord ev, bool assignedOnly) =>
        data.EventTicketSales
            .Where(s => s.MasterEventId == ev.Id && (!assignedOnly || s.AttendeeEmail != null))
            .OrderByDescending(s => s.CreatedAt).ThenByDescending(s => s.Id)
            .Select(s =>
            {
                var person = data.Users.FirstOrDefault(u => SameEmail(u.Email, s.AttendeeEmail));
                return new MasterEventTicketSold
                {
                    Id = s.Id,
                    MasterEventId = s.MasterEventId,
                    UserName = s.AttendeeName ?? person?.Name,
                    UserEmail = s.AttendeeEmail,
                    Agency = data.Agency(person?.AgencyId)?.Name,
                    Role = data.MainRole(person)?.DisplayName,
                    TicketId = s.TicketId,
                    TicketName = ev.Tickets.FirstOrDefault(t => t.Id == s.TicketId)?.Name,
                    CreatedAt = s.CreatedAt,
                    UpdatedAt = s.UpdatedAt,
                };
            });

    private static IEnumerable<MasterEventTicketMissingAssignment> MissingAssignment(StoreData data, MasterEventRecord ev) =>
        data.EventTicketSales
            .Where(s => s.MasterEventId == ev.Id && s.AttendeeEmail == null)
            .GroupBy(s => s.BuyerId, StringComparer.OrdinalIgnoreCase)
            .Select(g =>
            {
                var buyer = data.User(g.Key);
                return new MasterEventTicketMissingAssignment
                {
                    UserName = buyer?.Name,
                    UserEmail = buyer?.Email,
                    UserAgency = data.Agency(buyer?.AgencyId)?.Name,
                    UserRole = data.MainRole(buyer)?.DisplayName,
                    TotalTicketsMissingAssignment = g.GroupBy(s => s.TicketId).Select(t => new MasterEventTotalTicketMissingAssignment
                    {
                        ProductId = t.Key,
                        ProductName = ev.Tickets.FirstOrDefault(x => x.Id == t.Key)?.Name,
                        TotalMissingAssignment = t.Count(),
                    }).ToList(),
                };
            })
            .OrderBy(m => m.UserName);

    private static FileInformationModel Excel(HttpContext context, string fileName, string[] headerKeys, IEnumerable<object[]> rows)
    {
        var bytes = XlsxFile.Build(Path.GetFileNameWithoutExtension(fileName), headerKeys.Select(k => context.Text(k)), rows);
        return new FileInformationModel
        {
            FileName = fileName,
            OriginalFileName = fileName,
            ContentType = XlsxFile.ContentType,
            ContentLength = bytes.Length,
            File = bytes,
        };
    }

    private static ValidationMessage[] CheckEvent(HttpContext context, CreateMasterEventRequest request)
    {
        var problems = new List<ValidationMessage>();
        if (string.IsNullOrWhiteSpace(request?.Name))
        {
            problems.Add(Respond.Validation(nameof(request.Name), context.Text("events.nameRequired")));
        }
        if (request != null && request.EndDate < request.StartDate)
        {
            problems.Add(Respond.Validation(nameof(request.EndDate), context.Text("events.endBeforeStart")));
        }
        return problems.ToArray();
    }

    private static ValidationMessage[] CheckTicket(HttpContext context, MasterEventRecord ev, CreateMasterEventTicketRequest request)
    {
        var problems = new List<ValidationMessage>();
        if (string.IsNullOrWhiteSpace(request?.Name))
        {
            problems.Add(Respond.Validation(nameof(request.Name), context.Text("events.ticketNameRequired")));
        }
        if (request != null && request.Price < 0)
        {
            problems.Add(Respond.Validation(nameof(request.Price), context.Text("events.ticketPriceNegative")));
        }
        foreach (var id in request?.ActivityIds ?? new List<long>())
        {
            if (ev.Activities.All(a => a.Id != id))
            {
                problems.Add(Respond.Validation(nameof(request.ActivityIds), context.Text("events.activityNotFound", id)));
            }
        }
        return problems.ToArray();
    }

    private static void Apply(MasterEventRecord ev, CreateMasterEventRequest request)
    {
        ev.Name = request.Name.Trim();
        ev.Address = request.Address;
        ev.StartDate = request.StartDate;
        ev.EndDate = request.EndDate;
        ev.CcparcelPaymentEnabled = request.CcparcelPaymentEnabled;
        ev.CctotalParcels = request.CcparcelPaymentEnabled ? request.CctotalParcels : null;
        ev.VipticketColor = request.VipticketColor;
        ev.VipticketTextColor = request.VipticketTextColor;
    }

    private static void Apply(MasterEventTicketRecord ticket, CreateMasterEventTicketRequest request)
    {
        ticket.Name = request.Name.Trim();
        ticket.Description = request.Description;
        ticket.Price = request.Price;
        ticket.PreviousPrice = request.PreviousPrice;
        ticket.StartDate = request.StartDate;
        ticket.EndDate = request.EndDate;
        ticket.MinUsers = request.MinUsers;
        ticket.MaxUsers = request.MaxUsers;
        ticket.CodeArtigoPrimavera = request.CodeArtigoPrimavera;
        ticket.MinTickets = request.MinTickets;
        ticket.Color = request.Color;
        ticket.TextColor = request.TextColor;
        ticket.ActivityIds = (request.ActivityIds ?? new List<long>()).Distinct().ToList();
    }

    private static BaseResponse<string> SaveEventImage(HttpContext context, Store store, int eventId, byte[] content, string fileName, string contentType, Action<MasterEventRecord, string> keep)
    {
        if (!CanManage(context, store))
        {
            return Respond.Forbidden<BaseResponse<string>>(context.Text("events.notAllowed"));
        }
        if (content == null || content.Length == 0)
        {
            return Respond.Invalid<BaseResponse<string>>(Respond.Validation("File", context.Text("events.imageEmpty")));
        }
        string fileId = null;
        var found = WriteEvent(context, store, eventId, (data, ev) =>
        {
            fileId = SaveFile(data, context.UserId(), content, fileName, contentType);
            keep(ev, fileId);
            return true;
        });
        return found
            ? Respond.Ok(FileEndpoints.Url(OidcEndpoints.Origin(context.Request), fileId))
            : Respond.NotFound<BaseResponse<string>>(context.Text("events.notFound", eventId));
    }

    private static string SaveFile(StoreData data, string userId, byte[] content, string fileName, string contentType)
    {
        if (content == null || content.Length == 0)
        {
            return null;
        }
        var file = new FileRecord
        {
            Id = Guid.NewGuid().ToString("N"),
            FileName = fileName,
            ContentType = contentType,
            Content = content,
            UploadedBy = userId,
            UploadedAt = Now,
        };
        data.Files.Add(file);
        return file.Id;
    }

    private static bool CanManage(HttpContext context, Store store)
    {
        var userId = context.UserId();
        return store.Read(data => data.PermissionsOf(data.User(userId)).Contains(ManageEventsPermission));
    }

    /// <summary>Reads an event of the caller's master; null when there is none.</summary>
    private static T ReadEvent<T>(HttpContext context, Store store, int eventId, Func<StoreData, MasterEventRecord, T> read) where T : class
    {
        var userId = context.UserId();
        return store.Read(data =>
        {
            var me = data.User(userId);
            var ev = data.MasterEvents.FirstOrDefault(e => e.Id == eventId && !e.Deleted && e.MasterId == me.MasterId);
            return ev == null ? null : read(data, ev);
        });
    }

    /// <summary>Changes an event of the caller's master; false when there is none (or the change found nothing).</summary>
    private static bool WriteEvent(HttpContext context, Store store, int eventId, Func<StoreData, MasterEventRecord, bool> write)
    {
        var userId = context.UserId();
        return store.Write(data =>
        {
            var me = data.User(userId);
            var ev = data.MasterEvents.FirstOrDefault(e => e.Id == eventId && !e.Deleted && e.MasterId == me.MasterId);
            return ev != null && write(data, ev);
        });
    }

    #endregion

    #region partner tools

    private static void MapPartnerTools(IEndpointRouteBuilder app)
    {
        // [Get("/Marketplace/v2/Marketplace/MarketplaceLinkList")] MarketplaceLinkList()
        app.MapGet("/Marketplace/v2/Marketplace/MarketplaceLinkList", (Store store) =>
            store.Read(data => Respond.All(data.MarketplaceLinks.Select(l => new MarketplaceLinkList { Name = l.Name, Url = l.Url }).ToList())));

        // [Get("/Adene/v1/Adene/GetDataFromCertificate/{sce}")] GetCertificado(string sce)
        app.MapGet("/Adene/v1/Adene/GetDataFromCertificate/{sce}", (string sce, HttpContext context, Store store) =>
        {
            var certificate = store.Read(data => data.AdeneCertificates.FirstOrDefault(c => string.Equals(c.Sce?.Trim(), sce?.Trim(), StringComparison.OrdinalIgnoreCase)));
            return certificate == null
                ? Respond.NotFound<BaseResponse<AdeneConfidencialResult>>(context.Text("adene.notFound", sce))
                : Respond.Ok(Copy(certificate));
        });

        // [Post("/Catastro/v1/Catastro/GetInformation")] GetInformation([Body] InfoRequest)
        app.MapPost("/Catastro/v1/Catastro/GetInformation", (InfoRequest request, HttpContext context, Store store) =>
        {
            if (string.IsNullOrWhiteSpace(request?.code))
            {
                return Respond.Invalid<BaseResponse<RegisterResult>>(Respond.Validation(nameof(request.code), context.Text("catastro.codeRequired")));
            }
            var parcel = store.Read(data => data.CatastroParcels.FirstOrDefault(p => string.Equals(p.Code?.Trim(), request.code.Trim(), StringComparison.OrdinalIgnoreCase)));
            return parcel == null
                ? Respond.NotFound<BaseResponse<RegisterResult>>(context.Text("catastro.notFound", request.code))
                : Respond.Ok(Copy<RegisterResult>(parcel));
        });

        // [Get("/Norravex/V1/Contacts/List")] List(ListContactRequest): the contacts the user may see, by name, e-mail and telephone, paged
        app.MapGet("/Norravex/V1/Contacts/List", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<ContactItem>>(problems);
            }
            var name = Query(context, "ContactName");
            var email = Query(context, "Email");
            var telephone = Query(context, "Telephone");
            var userId = context.UserId();
            return store.Read(data => Respond.Page(ContactEndpoints.Mine(data, data.User(userId))
                .Where(c => string.IsNullOrWhiteSpace(name) || Contains(c.Name, name))
                .Where(c => string.IsNullOrWhiteSpace(email) || Contains(c.Email, email))
                .Where(c => string.IsNullOrWhiteSpace(telephone) || Contains(Digits(c.Phone), Digits(telephone)))
                .OrderBy(c => c.Name)
                .Select(NorravexContact), page));
        });

        // [Get("/Norravex/V1/Contacts/{id}")] GetById(int id)
        app.MapGet("/Norravex/V1/Contacts/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var contact = store.Read(data => ContactEndpoints.Mine(data, data.User(userId)).FirstOrDefault(c => c.Id == id));
            return contact == null ? Respond.NotFound<BaseResponse<ContactItem>>(context.Text("norravex.notFound", id)) : Respond.Ok(NorravexContact(contact));
        });

        // [Post("/GenericImporter/v1/GenericImporter/CreateFullProperty")] CreateFullProperty([Body] GenericImporterRequest): the property becomes a listing (prospect) of the agent
        app.MapPost("/GenericImporter/v1/GenericImporter/CreateFullProperty", (GenericImporterRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var outcome = store.Write<(int Id, ValidationMessage Problem)>(data =>
            {
                var agency = data.Agency(request?.TargetAgencyId);
                if (agency == null)
                {
                    return (0, Respond.Validation(nameof(request.TargetAgencyId), context.Text("importer.agencyNotFound", request?.TargetAgencyId)));
                }
                var agent = data.User(request.InetUserId);
                if (agent == null || agent.AgencyId != agency.Id)
                {
                    return (0, Respond.Validation(nameof(request.InetUserId), context.Text("importer.agentNotInAgency", request.InetUserId, agency.Name)));
                }
                if (request.Property == null)
                {
                    return (0, Respond.Validation(nameof(request.Property), context.Text("importer.propertyRequired")));
                }
                var property = request.Property;
                var texts = request.Descriptions?.FirstOrDefault(d => d.Key.StartsWith("pt", StringComparison.OrdinalIgnoreCase)).Value;
                var business = data.MarketplaceBusinessTypes.FirstOrDefault(b => string.Equals(b.Name, request.BusinessType, StringComparison.OrdinalIgnoreCase))?.Description;
                var listing = Listing(data, agent, property, business);
                listing.ContractNumber = request.ContractNumber ?? request.IdExternal;
                listing.Price = request.Price;
                listing.TitlePt = texts?.Title;
                listing.DescriptionPt = texts?.Description;
                listing.Exclusive = request.ContractType == "exclusive";
                listing.ContactName = request.Contact?.Name;
                data.Listings.Add(listing);
                return (listing.Id, (ValidationMessage)null);
            });
            return outcome.Problem == null ? Respond.Ok(outcome.Id) : Respond.Invalid<BaseResponse<int>>(outcome.Problem);
        });
    }

    #endregion

    #region Casafari FSBO leads

    private static void MapCasafari(RouteGroupBuilder group)
    {
        // [Get("/CasafariLead/v2/CasafariLead/List/")] List(CasafariFSBOLeadFilter): the leads nobody took yet and those the user took
        group.MapGet("/List", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<CasafariFSBOLead>>(problems);
            }
            var filter = new CasafariFSBOLeadFilter
            {
                Search = Query(context, nameof(CasafariFSBOLeadFilter.Search)),
                PropertyType = Number<int>(context, nameof(CasafariFSBOLeadFilter.PropertyType)),
                MinPrice = Number<decimal>(context, nameof(CasafariFSBOLeadFilter.MinPrice)),
                MaxPrice = Number<decimal>(context, nameof(CasafariFSBOLeadFilter.MaxPrice)),
                NumBedroom = Number<int>(context, nameof(CasafariFSBOLeadFilter.NumBedroom)),
                NumBathroom = Number<int>(context, nameof(CasafariFSBOLeadFilter.NumBathroom)),
                OrderBy = Query(context, nameof(CasafariFSBOLeadFilter.OrderBy))?.Trim(),
                OrderDirection = Enum.TryParse<OrderDirectionType>(Query(context, nameof(CasafariFSBOLeadFilter.OrderDirection)), true, out var direction) ? direction : null,
            };
            var userId = context.UserId();
            return store.Read(data => Respond.Page(FilterLeads(data.CasafariLeads.Where(l => l.InetUserId == null || string.Equals(l.InetUserId, userId, StringComparison.OrdinalIgnoreCase)), filter)
                .Select(Copy<CasafariFSBOLead>), page));
        });

        // [Get("/CasafariLead/v2/CasafariLead/CountLead")] CountLead(): leads the user took today, and the daily limit
        group.MapGet("/CountLead", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return Respond.Ok(store.Read(data => new CasafariCountLead
            {
                CountLeadPerDay = LeadsTakenToday(data, userId),
                MaxLeadPerDay = data.CasafariMaxLeadPerDay,
            }));
        });

        // [Post("/CasafariLead/v2/CasafariLead/AssignLead")] AssignLead([Query] CasafariFSBOLeadFilter, [Body] AddContactInputModel):
        // the lead's owner becomes a contact of the user; Value false when the lead is already taken
        group.MapPost("/AssignLead", (AddContactInputModel contact, HttpContext context, Store store) =>
        {
            var leadId = Number<int>(context, nameof(CasafariFSBOLeadFilter.AssignLeadID));
            var userId = context.UserId();
            var outcome = store.Write(data =>
            {
                var lead = data.CasafariLeads.FirstOrDefault(l => l.Id == leadId);
                if (lead == null)
                {
                    return "casafari.leadNotFound";
                }
                if (lead.InetUserId != null)
                {
                    return "taken";
                }
                if (LeadsTakenToday(data, userId) >= data.CasafariMaxLeadPerDay)
                {
                    return "casafari.dailyLimit";
                }
                if (data.CasafariContacts.Any(c => SameContact(c.Contact, contact)))
                {
                    return "casafari.duplicated";
                }
                lead.InetUserId = userId;
                lead.AssignedDate = Now;
                lead.UpdatedBy = userId;
                data.CasafariContacts.Add(new CasafariContactRecord
                {
                    Id = data.NextId(data.CasafariContacts, c => c.Id),
                    LeadId = lead.Id,
                    AgentId = userId,
                    CreatedAt = Now,
                    Contact = contact,
                });
                return null;
            });
            return outcome switch
            {
                null => Respond.Ok(true),
                "taken" => Respond.Ok(false),
                "casafari.leadNotFound" => Respond.NotFound<BaseResponse<bool>>(context.Text(outcome, leadId)),
                _ => Respond.Invalid<BaseResponse<bool>>(Respond.Validation("contact", context.Text(outcome))),
            };
        });
    }

    /// <summary>The FSBO list's filters and order (price by default, newest first).</summary>
    public static IEnumerable<CasafariLeadRecord> FilterLeads(IEnumerable<CasafariLeadRecord> leads, CasafariFSBOLeadFilter filter)
    {
        var result = leads
            .Where(l => string.IsNullOrWhiteSpace(filter.Search) || Contains(l.PropertyAddress, filter.Search) || Contains(l.PropertyAddressLocality, filter.Search) || Contains(l.ClientMessage, filter.Search))
            .Where(l => filter.PropertyType == null || l.PropertyTypeId == filter.PropertyType)
            .Where(l => filter.MinPrice == null || l.SalePrice >= filter.MinPrice)
            .Where(l => filter.MaxPrice == null || l.SalePrice <= filter.MaxPrice)
            .Where(l => filter.NumBedroom == null || l.PropertyTotalBedrooms >= filter.NumBedroom)
            .Where(l => filter.NumBathroom == null || l.PropertyTotalWc >= filter.NumBathroom);
        return string.Equals(filter.OrderBy, nameof(CasafariFSBOLead.SalePrice), StringComparison.OrdinalIgnoreCase)
            ? filter.OrderDirection == OrderDirectionType.DESC
                ? result.OrderByDescending(l => l.SalePrice).ThenByDescending(l => l.Id)
                : result.OrderBy(l => l.SalePrice).ThenBy(l => l.Id)
            : result.OrderByDescending(l => l.Date).ThenByDescending(l => l.Id);
    }

    private static int LeadsTakenToday(StoreData data, string userId) =>
        data.CasafariLeads.Count(l => string.Equals(l.InetUserId, userId, StringComparison.OrdinalIgnoreCase) && l.AssignedDate?.Date == Now.Date);

    /// <summary>Two contacts are one person when they share a telephone number or an e-mail address.</summary>
    private static bool SameContact(AddContactInputModel a, AddContactInputModel b)
    {
        var phones = (a?.TelephoneList ?? new()).Select(t => Digits(t.Number)).Where(n => n.Length > 0).ToHashSet();
        var emails = (a?.EmailList ?? new()).Select(e => e.EmailAddress?.Trim()).Where(e => !string.IsNullOrEmpty(e)).ToHashSet(StringComparer.OrdinalIgnoreCase);
        return (b?.TelephoneList ?? new()).Any(t => phones.Contains(Digits(t.Number)))
            || (b?.EmailList ?? new()).Any(e => e.EmailAddress != null && emails.Contains(e.EmailAddress.Trim()));
    }

    #endregion

    #region routes of other areas the marketplace pages call

    // The partner tools, the importer and the ticket reassignment also call reference data, agencies, agents and
    // prospects. These answers come after (Order 1) the owning area's own routes, which win when both are mapped.
    private static void MapOtherAreasTheseCall(IEndpointRouteBuilder app)
    {
        // [Get("/ReferenceData/v2/ReferenceData/BusinessTypes")] (PropertyTypes: the MLS area's reference data)
        app.MapGet("/ReferenceData/v2/ReferenceData/BusinessTypes", (Store store) =>
            store.Read(data => Respond.All(data.MarketplaceBusinessTypes.ToList()))).Add(Later);

        // [Get("/Agency/v2/Agency/GetAll")] GetAll([Query] int MasterId)
        app.MapGet("/Agency/v2/Agency/GetAll", (int masterId, Store store) =>
            store.Read(data => Respond.All(data.Agencies.Where(a => a.MasterId == masterId)
                .Select(a => new AgencyModel { Id = a.Id, Name = a.Name, Visible = !a.Demo }).ToList()))).Add(Later);

        // [Get("/Agent/v2/Agent")] (ListAgentsRequest): the users of the caller's master (ListByFilter: the MLS area's)
        app.MapGet("/Agent/v2/Agent", (HttpContext context, Store store) => Agents(context, store)).Add(Later);

        // [Post("/Prospect/v2/Prospect/CreateByContact")] CreateByContact([Body] CreateByContactModel): a listing of the user for one of their contacts (Adene, Catastro)
        app.MapPost("/Prospect/v2/Prospect/CreateByContact", (CreateByContactModel request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var outcome = store.Write<(int Id, ValidationMessage Problem)>(data =>
            {
                if (request?.Prospect == null || request.Property == null)
                {
                    return (0, Respond.Validation(nameof(request.Prospect), context.Text("prospect.dataRequired")));
                }
                var me = data.User(userId);
                var contact = ContactEndpoints.Mine(data, me).FirstOrDefault(c => c.Id == request.Prospect.ContactId);
                if (contact == null)
                {
                    return (0, Respond.Validation(nameof(request.Prospect.ContactId), context.Text("norravex.notFound", request.Prospect.ContactId)));
                }
                var business = data.MarketplaceBusinessTypes.FirstOrDefault(b => b.Id == request.Prospect.BusinessTypeId);
                if (business == null)
                {
                    return (0, Respond.Validation(nameof(request.Prospect.BusinessTypeId), context.Text("prospect.businessTypeRequired")));
                }
                var listing = Listing(data, me, request.Property, business.Description);
                listing.DescriptionPt = request.Prospect.WebsiteC21descriptionPt;
                listing.ContactId = contact.Id;
                listing.ContactName = contact.Name;
                data.Listings.Add(listing);
                return (listing.Id, (ValidationMessage)null);
            });
            return outcome.Problem == null ? Respond.Ok(outcome.Id) : Respond.Invalid<BaseResponse<int>>(outcome.Problem);
        }).Add(Later);
    }

    /// <summary>A new listing of the agent for the property, its business type named by the reference data's description.</summary>
    private static ListingRecord Listing(StoreData data, UserRecord agent, ProspectPropertyModel property, string business) => new()
    {
        Id = data.NextId(data.Listings, l => l.Id),
        MasterId = agent.MasterId,
        AgencyId = agent.AgencyId ?? 0,
        AgentId = agent.Id,
        BusinessTypeId = data.ListingReferenceData.BusinessTypes.FirstOrDefault(t => t.Name == business)?.Id ?? 0,
        PropertyTypeId = property.PropertyTypeId ?? 0,
        PropertySubTypeId = property.PropertySubTypeId,
        Bedrooms = property.TotalBedrooms,
        Bathrooms = property.TotalWc,
        ParkingSpaces = property.TotalParkingPlaces,
        AreaNet = property.NetArea,
        AreaGross = property.GrossArea,
        ConstructionYear = property.ConstructionYear,
        StreetName = property.StreetName ?? property.FullAddress,
        BuildingNumber = property.BuildingNumber,
        PostalCode = property.PostalCode,
        Locality = property.Locality,
        City = property.Locality,
        AddressLocationFullName = string.Join(", ", new[] { property.Level2, property.Level3, property.Level4 }.Where(l => !string.IsNullOrEmpty(l))),
        Latitude = property.Latitude == 0 ? null : property.Latitude,
        Longitude = property.Longitude == 0 ? null : property.Longitude,
    };

    private static ContactItem NorravexContact(SharedModel.Operations.Contact.ContactModel contact) =>
        new() { Id = contact.Id, Name = contact.Name, Email = contact.Email, Telephone = contact.Phone };

    private static void Later(EndpointBuilder endpoint)
    {
        if (endpoint is RouteEndpointBuilder route)
        {
            route.Order = 1;
        }
    }

    private static BaseListResponse<AgentItem> Agents(HttpContext context, Store store)
    {
        if (!PageRequest.TryRead(context, out var page, out var problems))
        {
            return Respond.Invalid<BaseListResponse<AgentItem>>(problems);
        }
        var agencyId = Number<int>(context, "AgencyId");
        var name = Query(context, "Name");
        var email = Query(context, "Email");
        var userId = context.UserId();
        var origin = OidcEndpoints.Origin(context.Request);
        return store.Read(data =>
        {
            var me = data.User(userId);
            return Respond.Page(data.Users
                .Where(u => u.MasterId == me.MasterId)
                .Where(u => agencyId == null || u.AgencyId == agencyId)
                .Where(u => string.IsNullOrWhiteSpace(name) || Contains(u.Name, name))
                .Where(u => string.IsNullOrWhiteSpace(email) || Contains(u.Email, email))
                .OrderBy(u => u.Name)
                .Select(u => new AgentItem
                {
                    InetUserId = u.Id,
                    ShortName = u.Name,
                    EmailAddress = u.Email,
                    MasterId = u.MasterId,
                    RoleName = data.MainRole(u)?.DisplayName,
                    PhotoUrl = u.Picture != null && u.Picture.StartsWith('/') ? origin + u.Picture : u.Picture,
                    MortgageBrokerEnabled = u.MortgageBrokerEnabled,
                }), page);
        });
    }

    #endregion

    #region helpers

    private static DateTime Now => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);

    private static string Query(HttpContext context, string name) =>
        context.Request.Query.FirstOrDefault(q => string.Equals(q.Key, name, StringComparison.OrdinalIgnoreCase)).Value.ToString() is { Length: > 0 } value ? value : null;

    private static T? Number<T>(HttpContext context, string name) where T : struct, IParsable<T> =>
        T.TryParse(Query(context, name), CultureInfo.InvariantCulture, out var value) ? value : null;

    private static bool Contains(string text, string part) =>
        text != null && part != null && text.Contains(part.Trim(), StringComparison.OrdinalIgnoreCase);

    private static bool SameEmail(string a, string b) =>
        !string.IsNullOrWhiteSpace(a) && !string.IsNullOrWhiteSpace(b) && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);

    private static string Digits(string text) => new((text ?? string.Empty).Where(char.IsDigit).ToArray());

    /// <summary>A copy of a store record as the shared-model type, so the store's object never leaves the lock.</summary>
    private static T Copy<T>(T record) where T : new()
    {
        var copy = new T();
        foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite))
        {
            property.SetValue(copy, property.GetValue(record));
        }
        return copy;
    }

    #endregion
}
