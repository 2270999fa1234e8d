// Stand-in for the Meldavo back end: IShortcutService (V1) — the home shortcuts widget: catalogue, the user's choice, role defaults.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Shortcut;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Shortcut;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class ShortcutEndpoints
{
    public static IEndpointRouteBuilder MapShortcutEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Widget/v1/WidgetShortcut");

        // [Get("/Widget/v1/WidgetShortcut/UserShortcuts")] Task<BaseListResponse<Shortcut>> UserShortcuts();
        // The user's own choice, else the defaults of the user's main role; in the chosen order.
        group.MapGet("/UserShortcuts", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                var chosen = ChoiceOf(data, me);
                var available = Available(data, me).ToDictionary(s => s.Id);
                return Respond.All(chosen
                    .Where(d => available.ContainsKey(d.ShortcutId))
                    .GroupBy(d => d.ShortcutId).Select(g => g.First())
                    .OrderBy(d => d.Order).ThenBy(d => d.ShortcutId)
                    .Select(d => Copy(available[d.ShortcutId], d.Order)));
            });
        });

        // [Get("/Widget/v1/WidgetShortcut/Shortcuts")] Task<BaseListResponse<Shortcut>> Shortcuts();
        // Every shortcut the user may pick.
        group.MapGet("/Shortcuts", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Read(data => Respond.All(Available(data, data.User(userId))
                .OrderBy(s => s.Order).ThenBy(s => s.Id)
                .Select(s => Copy(s, s.Order))));
        });

        // [Post("/Widget/v1/WidgetShortcut/SetUserShortcuts")] Task<BaseResponse> SetUserShortcuts([Body] CreateUserShortcutRequest request);
        group.MapPost("/SetUserShortcuts", (CreateUserShortcutRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var problems = CheckDefinitions(context, store, userId, request?.Shortcuts);
            if (problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse>(problems.ToArray());
            }
            store.Write(data => data.UserShortcuts[userId] = Normalize(request.Shortcuts));
            return Respond.Ok();
        });

        // [Post("/Widget/v1/WidgetShortcut/SetDefaultShortcuts")] Task<BaseResponse> SetDefaultShortcuts([Body] CreateDefaultShortcutRequest request);
        group.MapPost("/SetDefaultShortcuts", (CreateDefaultShortcutRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            if (!store.Read(data => data.RolesOf(data.User(userId)).Any(r => r.IsAdmin)))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("shortcut.notAdmin"));
            }
            var problems = CheckDefinitions(context, store, userId, request?.Shortcuts);
            if (store.Read(data => data.RoleById(request?.RoleId)) == null)
            {
                problems.Add(Respond.Validation(nameof(CreateDefaultShortcutRequest.RoleId), context.Text("roles.unknown", request?.RoleId)));
            }
            if (problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse>(problems.ToArray());
            }
            store.Write(data => data.RoleById(request.RoleId).DefaultShortcuts = Normalize(request.Shortcuts));
            return Respond.Ok();
        });

        return app;
    }

    /// <summary>The shortcut definitions that apply to the user: own choice, else the main role's defaults.</summary>
    public static List<ShortcutDefinition> ChoiceOf(StoreData data, UserRecord me)
    {
        if (me == null)
        {
            return new List<ShortcutDefinition>();
        }
        var own = data.UserShortcuts.FirstOrDefault(u => string.Equals(u.Key, me.Id, StringComparison.OrdinalIgnoreCase)).Value;
        return own ?? data.MainRole(me)?.DefaultShortcuts ?? new List<ShortcutDefinition>();
    }

    /// <summary>Shortcuts of the user's master (or of every master), not disabled, whose permission code the user holds.</summary>
    public static IEnumerable<Shortcut> Available(StoreData data, UserRecord me)
    {
        if (me == null)
        {
            return Enumerable.Empty<Shortcut>();
        }
        var permissions = data.PermissionsOf(me);
        return data.Shortcuts.Where(s =>
            (s.MasterId == null || s.MasterId == me.MasterId)
            && s.Disabled != true
            && (string.IsNullOrEmpty(s.PermissionFunctionalityCode) || permissions.Contains(s.PermissionFunctionalityCode)));
    }

    private static List<ValidationMessage> CheckDefinitions(HttpContext context, Store store, string userId, List<ShortcutDefinition> definitions)
    {
        var problems = new List<ValidationMessage>();
        if (definitions == null)
        {
            problems.Add(Respond.Validation("Shortcuts", context.Text("shortcut.listRequired")));
            return problems;
        }
        var unknown = store.Read(data =>
        {
            var available = Available(data, data.User(userId)).Select(s => s.Id).ToHashSet();
            return definitions.Where(d => d == null || !available.Contains(d.ShortcutId)).Select(d => d?.ShortcutId ?? 0).ToList();
        });
        problems.AddRange(unknown.Select(id => Respond.Validation("Shortcuts", context.Text("shortcut.unknown", id))));
        return problems;
    }

    private static List<ShortcutDefinition> Normalize(List<ShortcutDefinition> definitions) =>
        definitions.GroupBy(d => d.ShortcutId).Select(g => g.First())
            .OrderBy(d => d.Order)
            .Select(d => new ShortcutDefinition { ShortcutId = d.ShortcutId, Order = d.Order })
            .ToList();

    private static Shortcut Copy(Shortcut s, int order) => new()
    {
        Id = s.Id,
        MasterId = s.MasterId,
        ShortcutType = s.ShortcutType,
        ResourceKey = s.ResourceKey,
        Description = s.Description,
        CssClass = s.CssClass,
        IconCssClass = s.IconCssClass,
        Link = s.Link,
        Order = order,
        PermissionFunctionalityCode = s.PermissionFunctionalityCode,
        Disabled = s.Disabled,
    };
}
