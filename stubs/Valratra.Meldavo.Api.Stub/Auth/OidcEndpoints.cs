// Stand-in for the Meldavo sign-in service: a minimal OpenID Connect provider (code flow with PKCE) for the CRM's public client.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.IdentityModel.Tokens;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Infrastructure;

namespace Valratra.Meldavo.Api.Stub.Auth;

/// <summary>One-time authorization codes, bound to what the authorize request asked for.</summary>
public sealed class AuthorizationCodes
{
    public static readonly TimeSpan Lifetime = TimeSpan.FromMinutes(5);

    private readonly ConcurrentDictionary<string, Grant> _codes = new();

    public sealed record Grant(string UserId, string ClientId, string RedirectUri, string CodeChallenge, string Nonce, string Scope, DateTime ExpiresAt);

    public string Issue(Grant grant)
    {
        foreach (var expired in _codes.Where(c => c.Value.ExpiresAt < DateTime.UtcNow).Select(c => c.Key).ToList())
        {
            _codes.TryRemove(expired, out _);
        }

        var code = Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(32));
        _codes[code] = grant;
        return code;
    }

    /// <summary>Takes the code out (a code works once).</summary>
    public Grant Redeem(string code) =>
        !string.IsNullOrEmpty(code) && _codes.TryRemove(code, out var grant) && grant.ExpiresAt >= DateTime.UtcNow ? grant : null;
}

public static class OidcEndpoints
{
    /// <summary>Cookie naming the user signed in at this provider (lets prompt=none / silent renew work).</summary>
    public const string SessionCookie = "meldavo_stub_session";

    /// <summary>Query parameter the sign-in page adds when a user is picked.</summary>
    public const string PickedUserParameter = "stub_user";

    public static IEndpointRouteBuilder MapOidcEndpoints(this IEndpointRouteBuilder app)
    {
        app.MapGet("/.well-known/openid-configuration", Discovery).AllowAnonymous();
        app.MapGet("/.well-known/jwks", (SigningKey key) => Results.Json(new Dictionary<string, object> { ["keys"] = new[] { key.PublicJwk } })).AllowAnonymous();
        app.MapGet("/connect/authorize", Authorize).AllowAnonymous();
        app.MapPost("/connect/token", Token).AllowAnonymous().DisableAntiforgery();
        app.MapMethods("/connect/userinfo", new[] { "GET", "POST" }, UserInfo).RequireAuthorization();
        app.MapGet("/connect/endsession", EndSession).AllowAnonymous();
        return app;
    }

    public static string Origin(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}".TrimEnd('/');

    private static IResult Discovery(HttpContext context)
    {
        var origin = Origin(context.Request);
        return Results.Json(new Dictionary<string, object>
        {
            ["issuer"] = origin,
            ["authorization_endpoint"] = origin + "/connect/authorize",
            ["token_endpoint"] = origin + "/connect/token",
            ["userinfo_endpoint"] = origin + "/connect/userinfo",
            ["end_session_endpoint"] = origin + "/connect/endsession",
            ["jwks_uri"] = origin + "/.well-known/jwks",
            ["response_types_supported"] = new[] { "code" },
            ["response_modes_supported"] = new[] { "query" },
            ["grant_types_supported"] = new[] { "authorization_code" },
            ["code_challenge_methods_supported"] = new[] { "S256" },
            ["scopes_supported"] = new[] { "openid", "profile", "email" },
            ["subject_types_supported"] = new[] { "public" },
            ["id_token_signing_alg_values_supported"] = new[] { SecurityAlgorithms.RsaSha256 },
            ["token_endpoint_auth_methods_supported"] = new[] { "none" },
            ["claims_supported"] = new[]
            {
                ClaimNames.Subject, ClaimNames.Name, ClaimNames.Email, ClaimNames.Picture, ClaimNames.Role, ClaimNames.RoleId,
                ClaimNames.MasterId, ClaimNames.AgencyId, ClaimNames.MortgageBrokerEnabled, ClaimNames.ImpersonatedRole, ClaimNames.Locale,
            },
        });
    }

    private static IResult Authorize(HttpContext context, StubSettings settings, Store store, AuthorizationCodes codes)
    {
        var q = context.Request.Query;
        string clientId = q["client_id"], redirectUri = q["redirect_uri"], responseType = q["response_type"], scope = q["scope"],
            state = q["state"], nonce = q["nonce"], challenge = q["code_challenge"], method = q["code_challenge_method"], prompt = q["prompt"];

        // errors that can't go back to the client
        if (!string.Equals(clientId, settings.ClientId, StringComparison.Ordinal))
        {
            return Page("Sign-in error", $"<p>Unknown client_id <code>{Html(clientId)}</code>.</p>", StatusCodes.Status400BadRequest);
        }
        if (!settings.IsAllowedRedirect(redirectUri))
        {
            return Page("Sign-in error", $"<p>redirect_uri <code>{Html(redirectUri)}</code> is not on an allowed origin ({Html(string.Join(", ", settings.AllowedOrigins))}).</p>", StatusCodes.Status400BadRequest);
        }

        // errors that go back to the client
        if (responseType != "code")
        {
            return RedirectWithError(redirectUri, "unsupported_response_type", "only response_type=code is supported", state);
        }
        var scopes = (scope ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (!scopes.Contains("openid"))
        {
            return RedirectWithError(redirectUri, "invalid_scope", "the openid scope is required", state);
        }
        if (string.IsNullOrEmpty(challenge) || method != "S256")
        {
            return RedirectWithError(redirectUri, "invalid_request", "PKCE with code_challenge_method=S256 is required", state);
        }

        string userId;
        if (string.Equals(prompt, "none", StringComparison.Ordinal))
        {
            userId = context.Request.Cookies[SessionCookie];
            if (store.Read(d => d.User(userId)) == null)
            {
                return RedirectWithError(redirectUri, "login_required", "no user is signed in", state);
            }
        }
        else
        {
            userId = q[PickedUserParameter];
            if (string.IsNullOrEmpty(userId) || store.Read(d => d.User(userId)) == null)
            {
                return UserPicker(context, store, string.IsNullOrEmpty(userId) ? null : userId);
            }
            context.Response.Cookies.Append(SessionCookie, userId, new CookieOptions { HttpOnly = true, SameSite = SameSiteMode.Lax, Path = "/", IsEssential = true });
        }

        var code = codes.Issue(new AuthorizationCodes.Grant(userId, clientId, redirectUri, challenge, nonce, string.Join(' ', scopes), DateTime.UtcNow + AuthorizationCodes.Lifetime));
        var parameters = new Dictionary<string, string> { ["code"] = code };
        if (!string.IsNullOrEmpty(state))
        {
            parameters["state"] = state;
        }
        return Results.Redirect(AddQuery(redirectUri, parameters));
    }

    private static async Task<IResult> Token(HttpContext context, StubSettings settings, AuthorizationCodes codes, TokenService tokens)
    {
        context.Response.Headers.CacheControl = "no-store";
        context.Response.Headers.Pragma = "no-cache";

        if (!context.Request.HasFormContentType)
        {
            return TokenError("invalid_request", "the token request must be form-encoded");
        }

        var form = await context.Request.ReadFormAsync();
        if (form["grant_type"] != "authorization_code")
        {
            return TokenError("unsupported_grant_type", "only grant_type=authorization_code is supported");
        }

        var grant = codes.Redeem(form["code"]);
        if (grant == null)
        {
            return TokenError("invalid_grant", "the code is unknown, used or expired");
        }
        if (!string.Equals(form["client_id"], grant.ClientId, StringComparison.Ordinal))
        {
            return TokenError("invalid_grant", "client_id does not match the code");
        }
        if (!string.Equals(form["redirect_uri"], grant.RedirectUri, StringComparison.Ordinal))
        {
            return TokenError("invalid_grant", "redirect_uri does not match the code");
        }
        string verifier = form["code_verifier"];
        if (string.IsNullOrEmpty(verifier) || !string.Equals(S256(verifier), grant.CodeChallenge, StringComparison.Ordinal))
        {
            return TokenError("invalid_grant", "code_verifier does not match the code_challenge");
        }

        TokenSet set;
        try
        {
            set = tokens.Issue(grant.UserId, Origin(context.Request), grant.ClientId, grant.Nonce, grant.Scope);
        }
        catch (InvalidOperationException e)
        {
            return TokenError("invalid_grant", e.Message);
        }

        return Results.Json(new Dictionary<string, object>
        {
            ["access_token"] = set.AccessToken,
            ["id_token"] = set.IdToken,
            ["token_type"] = "Bearer",
            ["expires_in"] = set.ExpiresIn,
            ["scope"] = set.Scope,
        });
    }

    private static IResult UserInfo(HttpContext context, TokenService tokens)
    {
        var claims = tokens.UserClaims(context.TokenUserId(), Origin(context.Request));
        return claims == null ? Results.Unauthorized() : Results.Json(claims);
    }

    private static IResult EndSession(HttpContext context, StubSettings settings)
    {
        context.Response.Cookies.Delete(SessionCookie, new CookieOptions { Path = "/" });
        string target = context.Request.Query["post_logout_redirect_uri"], state = context.Request.Query["state"];
        if (!string.IsNullOrEmpty(target) && settings.IsAllowedRedirect(target))
        {
            var parameters = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(state))
            {
                parameters["state"] = state;
            }
            return Results.Redirect(AddQuery(target, parameters));
        }
        return Page("Signed out", "<p>You are signed out of the Meldavo sign-in stand-in.</p>");
    }

    #region helpers

    public static string S256(string verifier) => Base64UrlEncoder.Encode(SHA256.HashData(Encoding.ASCII.GetBytes(verifier)));

    private static IResult UserPicker(HttpContext context, Store store, string unknownUser)
    {
        var rows = store.Read(data => data.Users.Select(u =>
        {
            var agency = data.Agency(u.AgencyId);
            var master = data.Master(u.MasterId);
            return new
            {
                u.Id,
                u.Name,
                u.Email,
                Roles = string.Join(", ", u.Roles),
                Agency = agency?.Name ?? "",
                Master = master?.Name ?? u.MasterId.ToString(),
                Mb = u.MortgageBrokerEnabled,
                Impersonates = data.User(u.Impersonates)?.Name,
            };
        }).ToList());

        var html = new StringBuilder();
        if (unknownUser != null)
        {
            html.Append($"<p class=\"err\">Unknown user <code>{Html(unknownUser)}</code>.</p>");
        }
        html.Append("<p>Pick the seeded user to sign in as.</p><table><thead><tr><th></th><th>Role</th><th>Agency</th><th>Master</th><th>Mortgage brokers</th></tr></thead><tbody>");
        foreach (var row in rows)
        {
            var parameters = context.Request.Query
                .Where(p => !string.Equals(p.Key, PickedUserParameter, StringComparison.OrdinalIgnoreCase))
                .ToDictionary(p => p.Key, p => p.Value.ToString());
            parameters[PickedUserParameter] = row.Id;
            var link = AddQuery(context.Request.PathBase + context.Request.Path, parameters);
            html.Append("<tr>")
                .Append($"<td><a class=\"user\" href=\"{Html(link)}\">{Html(row.Name)}</a><br><small>{Html(row.Email)}</small></td>")
                .Append($"<td>{Html(row.Roles)}{(row.Impersonates != null ? $"<br><small>impersonating {Html(row.Impersonates)}</small>" : "")}</td>")
                .Append($"<td>{Html(row.Agency)}</td><td>{Html(row.Master)}</td><td>{(row.Mb ? "enabled" : "not enabled")}</td>")
                .Append("</tr>");
        }
        html.Append("</tbody></table>");
        return Page("Sign in", html.ToString());
    }

    private static IResult Page(string title, string body, int status = StatusCodes.Status200OK) =>
        Results.Content(
            "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><link rel=\"icon\" href=\"data:,\"><title>" + Html(title) + " - Meldavo sign-in stand-in</title>" +
            "<style>body{font-family:sans-serif;margin:2rem;color:#222}table{border-collapse:collapse}td,th{padding:.5rem 1rem;border-bottom:1px solid #ddd;text-align:left;vertical-align:top}" +
            "a.user{display:inline-block;padding:.4rem .8rem;border:1px solid #1f4e79;border-radius:4px;text-decoration:none;color:#1f4e79;font-weight:bold}a.user:hover{background:#1f4e79;color:#fff}.err{color:#a00}small{color:#666}</style>" +
            "</head><body><h1>" + Html(title) + "</h1>" + body + "</body></html>",
            "text/html; charset=utf-8",
            Encoding.UTF8,
            status);

    private static IResult RedirectWithError(string redirectUri, string error, string description, string state)
    {
        var parameters = new Dictionary<string, string> { ["error"] = error, ["error_description"] = description };
        if (!string.IsNullOrEmpty(state))
        {
            parameters["state"] = state;
        }
        return Results.Redirect(AddQuery(redirectUri, parameters));
    }

    private static IResult TokenError(string error, string description) =>
        Results.Json(new Dictionary<string, object> { ["error"] = error, ["error_description"] = description }, statusCode: StatusCodes.Status400BadRequest);

    private static string AddQuery(string url, IDictionary<string, string> parameters)
    {
        var sb = new StringBuilder(url);
        var separator = url.Contains('?') ? '&' : '?';
        foreach (var (key, value) in parameters)
        {
            sb.Append(separator).Append(Uri.EscapeDataString(key)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
            separator = '&';
        }
        return sb.ToString();
    }

    private static string Html(string text) => HtmlEncoder.Default.Encode(text ?? "");

    #endregion
}
