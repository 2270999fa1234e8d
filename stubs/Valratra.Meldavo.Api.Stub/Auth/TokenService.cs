// Stand-in for the Meldavo sign-in service: the signing key made at start, the user claims, and the JWTs it issues.
using System.Security.Cryptography;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Infrastructure;

namespace Valratra.Meldavo.Api.Stub.Auth;

/// <summary>The RSA key generated at start: signs every token, published at /.well-known/jwks.</summary>
public sealed class SigningKey
{
    public SigningKey()
    {
        var rsa = RSA.Create(2048);
        Key = new RsaSecurityKey(rsa) { KeyId = Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(12)) };
        var parameters = rsa.ExportParameters(false);
        PublicJwk = new Dictionary<string, object>
        {
            ["kty"] = "RSA",
            ["use"] = "sig",
            ["alg"] = SecurityAlgorithms.RsaSha256,
            ["kid"] = Key.KeyId,
            ["n"] = Base64UrlEncoder.Encode(parameters.Modulus),
            ["e"] = Base64UrlEncoder.Encode(parameters.Exponent),
        };
        Credentials = new SigningCredentials(Key, SecurityAlgorithms.RsaSha256);
    }

    public RsaSecurityKey Key { get; }
    public SigningCredentials Credentials { get; }
    public IReadOnlyDictionary<string, object> PublicJwk { get; }
}

/// <summary>The claim names the CRM's session class and the MB policies read.</summary>
public static class ClaimNames
{
    public const string Subject = "sub";
    public const string Name = "name";
    public const string Email = "email";
    public const string Picture = "picture";
    public const string Role = "role";
    public const string RoleId = "role_id";
    public const string MasterId = "master_id";
    public const string AgencyId = "agency_id";
    public const string MortgageBrokerEnabled = "MortgageBrokerEnabled";
    public const string ImpersonatedRole = "impersonated_role";
    public const string Locale = "locale";
}

public sealed class TokenSet
{
    public string AccessToken { get; init; }
    public string IdToken { get; init; }
    public int ExpiresIn { get; init; }
    public string Scope { get; init; }
}

public sealed class TokenService
{
    /// <summary>The origin TestServer uses by default: tokens for in-process tests are issued for it.</summary>
    public const string TestServerOrigin = "http://localhost";

    private readonly SigningKey _key;
    private readonly StubSettings _settings;
    private readonly Store _store;
    private readonly JsonWebTokenHandler _handler = new() { SetDefaultTimesOnTokenCreation = false };

    public TokenService(SigningKey key, StubSettings settings, Store store)
    {
        _key = key;
        _settings = settings;
        _store = store;
    }

    /// <summary>The user's claims as they go into tokens and userinfo; null when the user is unknown.</summary>
    public Dictionary<string, object> UserClaims(string userId, string origin) =>
        _store.Read(data => UserClaims(data, data.User(userId), origin));

    public static Dictionary<string, object> UserClaims(StoreData data, UserRecord user, string origin)
    {
        if (user == null)
        {
            return null;
        }

        var roles = user.Roles.Where(r => !string.IsNullOrWhiteSpace(r)).ToArray();
        var claims = new Dictionary<string, object>
        {
            [ClaimNames.Subject] = user.Id,
            [ClaimNames.Name] = user.Name ?? "",
            [ClaimNames.Email] = user.Email ?? "",
            [ClaimNames.Picture] = AbsoluteUrl(user.Picture, origin),
            [ClaimNames.Role] = roles.Length == 1 ? roles[0] : roles,
            [ClaimNames.RoleId] = data.MainRole(user)?.Id ?? "",
            [ClaimNames.MasterId] = user.MasterId.ToString(System.Globalization.CultureInfo.InvariantCulture),
            [ClaimNames.MortgageBrokerEnabled] = user.MortgageBrokerEnabled ? "True" : "False",
            [ClaimNames.Locale] = user.Locale ?? data.Master(user.MasterId)?.Culture ?? data.DefaultCulture ?? "",
        };

        if (user.AgencyId != null)
        {
            claims[ClaimNames.AgencyId] = user.AgencyId.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        var impersonated = data.User(user.Impersonates);
        if (impersonated != null)
        {
            var impersonatedRole = data.MainRole(impersonated)?.Name ?? impersonated.Roles.FirstOrDefault();
            if (!string.IsNullOrEmpty(impersonatedRole))
            {
                claims[ClaimNames.ImpersonatedRole] = impersonatedRole;
            }
        }

        return claims;
    }

    /// <summary>Makes a path that starts with "/" absolute with the given origin.</summary>
    public static string AbsoluteUrl(string url, string origin)
    {
        if (string.IsNullOrEmpty(url))
        {
            return "";
        }
        return url.StartsWith('/') && !url.StartsWith("//") ? origin.TrimEnd('/') + url : url;
    }

    /// <summary>Issues the access token (for the API) and the id token (for the client) of a user.</summary>
    public TokenSet Issue(string userId, string issuer, string clientId, string nonce, string scope)
    {
        var claims = UserClaims(userId, issuer) ?? throw new InvalidOperationException($"Unknown user {userId}.");
        var now = DateTime.UtcNow;
        var expires = now.AddHours(_settings.AccessTokenHours);

        var accessClaims = new Dictionary<string, object>(claims)
        {
            ["client_id"] = clientId,
            ["scope"] = scope ?? "",
            ["jti"] = Guid.NewGuid().ToString("N"),
        };
        var access = Create(issuer, _settings.ApiAudience, accessClaims, now, expires);

        var idClaims = new Dictionary<string, object>(claims)
        {
            ["auth_time"] = EpochTime.GetIntDate(now),
        };
        if (!string.IsNullOrEmpty(nonce))
        {
            idClaims["nonce"] = nonce;
        }
        var id = Create(issuer, clientId, idClaims, now, expires);

        return new TokenSet
        {
            AccessToken = access,
            IdToken = id,
            ExpiresIn = (int)(expires - now).TotalSeconds,
            Scope = scope,
        };
    }

    /// <summary>
    /// An access token for a seeded user, without the browser flow (for in-process tests).
    /// The issuer must be the origin the API is called at: TestServer's is http://localhost.
    /// </summary>
    public string IssueAccessToken(string userId, string issuer = TestServerOrigin) =>
        Issue(userId, issuer, _settings.ClientId, null, "openid profile").AccessToken;

    private string Create(string issuer, string audience, IDictionary<string, object> claims, DateTime now, DateTime expires) =>
        _handler.CreateToken(new SecurityTokenDescriptor
        {
            Issuer = issuer,
            Audience = audience,
            IssuedAt = now,
            NotBefore = now,
            Expires = expires,
            Claims = claims,
            SigningCredentials = _key.Credentials,
        });
}
