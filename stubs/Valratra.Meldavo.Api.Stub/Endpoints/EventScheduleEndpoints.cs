// Stand-in for the Meldavo back end: IEventScheduleService (V1) — the home calendar widget's events and their clicks.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Event;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.EventSchedule;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class EventScheduleEndpoints
{
    public static IEndpointRouteBuilder MapEventScheduleEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Widget/v1/WidgetEventSchedule");

        // [Get("/Widget/v1/WidgetEventSchedule/Events")] Task<BaseListResponse<Event>> List();
        group.MapGet("/Events", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<Event>>(problems);
            }
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                return Respond.Page(data.Events.Where(e => CanSee(data, me, e))
                    .OrderBy(e => e.StartDate).ThenBy(e => e.Id)
                    .Select(e => ToModel(data, e)), page);
            });
        });

        // [Get("/Widget/v1/WidgetEventSchedule/GetById/{id}")] Task<BaseResponse<Event>> GetById(int id);
        group.MapGet("/GetById/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var ev = store.Read(data =>
            {
                var record = data.Events.FirstOrDefault(e => e.Id == id);
                return record != null && CanSee(data, data.User(userId), record) ? ToModel(data, record) : null;
            });
            return ev == null ? Respond.NotFound<BaseResponse<Event>>(context.Text("event.notFound", id)) : Respond.Ok(ev);
        });

        // [Post("/Widget/v1/WidgetEventSchedule/CreateEvent")] Task<BaseResponse> CreateEvent([Body] CreateEventScheduleRequest request);
        group.MapPost("/CreateEvent", (CreateEventScheduleRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            if (!store.Read(data => data.IsSocialAdmin(data.User(userId))))
            {
                return Respond.Forbidden<BaseResponse<int>>(context.Text("event.notAdmin"));
            }
            if (request?.AgencyId <= 0)
            {
                request.AgencyId = null; // 0 = no agency (whole master)
            }
            var problems = Check(context, store, userId, request?.Title, request?.StartDate ?? default, request?.EndDate ?? default, request?.Link, request?.AgencyId, request?.Roles);
            if (request == null || problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse<int>>(problems.ToArray());
            }

            var id = store.Write(data =>
            {
                var me = data.User(userId);
                var record = new EventRecord
                {
                    Id = data.NextId(data.Events, e => e.Id),
                    MasterId = me.MasterId,
                    AgencyId = request.AgencyId,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate,
                    Title = request.Title.Trim(),
                    Local = request.Local,
                    Link = string.IsNullOrWhiteSpace(request.Link) ? null : request.Link.Trim(),
                    CreationDate = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified),
                    Roles = (request.Roles ?? new List<string>()).Distinct(StringComparer.OrdinalIgnoreCase).ToList(),
                    CreatedBy = me.Id,
                };
                data.Events.Add(record);
                return record.Id;
            });
            return Respond.Ok(id);
        });

        // [Post("/Widget/v1/WidgetEventSchedule/UpdateEvent")] Task<BaseResponse> UpdateEvent([Body] Event request);
        group.MapPost("/UpdateEvent", (Event request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            if (!store.Read(data => data.IsSocialAdmin(data.User(userId))))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("event.notAdmin"));
            }
            if (request?.AgencyId <= 0)
            {
                request.AgencyId = null; // 0 = no agency (whole master)
            }
            var roles = request?.Roles?.ToList();
            var problems = Check(context, store, userId, request?.Title, request?.StartDate ?? default, request?.EndDate ?? default, request?.Link, request?.AgencyId, roles);
            if (request == null || problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse>(problems.ToArray());
            }

            var found = store.Write(data =>
            {
                var me = data.User(userId);
                var record = data.Events.FirstOrDefault(e => e.Id == request.Id && e.MasterId == me.MasterId);
                if (record == null)
                {
                    return false;
                }
                record.AgencyId = request.AgencyId;
                record.StartDate = request.StartDate;
                record.EndDate = request.EndDate;
                record.Title = request.Title.Trim();
                record.Local = request.Local;
                record.Link = string.IsNullOrWhiteSpace(request.Link) ? null : request.Link.Trim();
                record.Disabled = request.Disabled ?? record.Disabled;
                record.Roles = (roles ?? new List<string>()).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("event.notFound", request.Id));
        });

        // [Put("/Widget/v1/WidgetEventSchedule/ClickEvent/{id}")] Task<BaseResponse> ClickEvent(int id);
        group.MapPut("/ClickEvent/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var found = store.Write(data =>
            {
                var record = data.Events.FirstOrDefault(e => e.Id == id);
                if (record == null || !CanSee(data, data.User(userId), record))
                {
                    return false;
                }
                data.EventClicks.Add(new EventClickRecord { EventId = id, UserId = userId, At = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified) });
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("event.notFound", id));
        });

        // [Delete("/Widget/v1/WidgetEventSchedule/{EventId}")] Task<BaseResponse> DeleteEvent(int EventId);
        group.MapDelete("/{eventId:int}", (int eventId, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var result = store.Write(data =>
            {
                var me = data.User(userId);
                if (!data.IsSocialAdmin(me))
                {
                    return "forbidden";
                }
                var record = data.Events.FirstOrDefault(e => e.Id == eventId && e.MasterId == me.MasterId);
                if (record == null)
                {
                    return "notFound";
                }
                data.Events.Remove(record);
                data.EventClicks.RemoveAll(c => c.EventId == eventId);
                return "ok";
            });
            return result switch
            {
                "forbidden" => Respond.Forbidden<BaseResponse>(context.Text("event.notAdmin")),
                "notFound" => Respond.NotFound<BaseResponse>(context.Text("event.notFound", eventId)),
                _ => Respond.Ok(),
            };
        });

        return app;
    }

    /// <summary>An event shows to users of its master (and agency, if set) whose role is among its roles (none = all); disabled ones only to social admins.</summary>
    public static bool CanSee(StoreData data, UserRecord me, EventRecord ev)
    {
        if (me == null || ev.MasterId != me.MasterId)
        {
            return false;
        }
        if (data.IsSocialAdmin(me))
        {
            return true;
        }
        var myRoleIds = data.RolesOf(me).Select(r => r.Id).ToList();
        return !ev.Disabled
            && (ev.AgencyId == null || ev.AgencyId == me.AgencyId)
            && (ev.Roles.Count == 0 || ev.Roles.Any(r => myRoleIds.Contains(r, StringComparer.OrdinalIgnoreCase)));
    }

    private static Event ToModel(StoreData data, EventRecord ev) => new()
    {
        Id = ev.Id,
        MasterId = ev.MasterId,
        AgencyId = ev.AgencyId,
        StartDate = ev.StartDate ?? default,
        EndDate = ev.EndDate ?? default,
        Title = ev.Title,
        Local = ev.Local,
        CreationDate = ev.CreationDate,
        Link = ev.Link,
        LeadClick = data.EventClicks.Count(c => c.EventId == ev.Id),
        Disabled = ev.Disabled,
        Roles = ev.Roles.ToList(),
    };

    private static List<ValidationMessage> Check(HttpContext context, Store store, string userId, string title, DateTime start, DateTime end, string link, int? agencyId, List<string> roles)
    {
        var problems = new List<ValidationMessage>();
        if (string.IsNullOrWhiteSpace(title))
        {
            problems.Add(Respond.Validation(nameof(Event.Title), context.Text("event.titleRequired")));
        }
        if (start == default)
        {
            problems.Add(Respond.Validation(nameof(Event.StartDate), context.Text("event.startRequired")));
        }
        if (end == default)
        {
            problems.Add(Respond.Validation(nameof(Event.EndDate), context.Text("event.endRequired")));
        }
        else if (start != default && end < start)
        {
            problems.Add(Respond.Validation(nameof(Event.EndDate), context.Text("event.endBeforeStart")));
        }
        if (!string.IsNullOrWhiteSpace(link) && !link.Trim().StartsWith('/') && !Uri.TryCreate(link.Trim(), UriKind.Absolute, out _))
        {
            problems.Add(Respond.Validation(nameof(Event.Link), context.Text("event.linkInvalid")));
        }
        var (agencyOk, unknownRoles) = store.Read(data =>
        {
            var me = data.User(userId);
            var agency = data.Agency(agencyId);
            return (agencyId == null || (agency != null && agency.MasterId == me?.MasterId),
                (roles ?? new List<string>()).Where(r => data.RoleById(r) == null).ToList());
        });
        if (!agencyOk)
        {
            problems.Add(Respond.Validation(nameof(Event.AgencyId), context.Text("event.agencyUnknown", agencyId)));
        }
        problems.AddRange(unknownRoles.Select(r => Respond.Validation(nameof(Event.Roles), context.Text("roles.unknown", r))));
        return problems;
    }
}
