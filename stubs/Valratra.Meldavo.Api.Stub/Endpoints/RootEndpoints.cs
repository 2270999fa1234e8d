// Stand-in for the Meldavo back end and sign-in service: GET / says what this server is and what its store holds.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Infrastructure;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class RootEndpoints
{
    public static IEndpointRouteBuilder MapRootEndpoints(this IEndpointRouteBuilder app)
    {
        app.MapGet("/", (HttpContext context, Store store, StubSettings settings) =>
        {
            var origin = OidcEndpoints.Origin(context.Request);
            return Results.Json(new Dictionary<string, object>
            {
                ["name"] = "Valratra.Meldavo.Api.Stub",
                ["description"] = "Stand-in for the Meldavo back end (REST API of the shared model's Refit interfaces) and its sign-in service (OpenID Connect, code flow with PKCE). Data is in memory, seeded from seed.json at start; writes are lost at restart.",
                ["discovery"] = origin + "/.well-known/openid-configuration",
                ["clientId"] = settings.ClientId,
                ["allowedOrigins"] = settings.AllowedOrigins,
                ["seededAt"] = store.SeededAt,
                ["store"] = store.Read(data => new Dictionary<string, int>
                {
                    ["masters"] = data.Masters.Count,
                    ["agencies"] = data.Agencies.Count,
                    ["roles"] = data.Roles.Count,
                    ["users"] = data.Users.Count,
                    ["posts"] = data.Posts.Count,
                    ["events"] = data.Events.Count,
                    ["shortcuts"] = data.Shortcuts.Count,
                    ["files"] = data.Files.Count,
                }),
            });
        }).AllowAnonymous();

        return app;
    }
}
