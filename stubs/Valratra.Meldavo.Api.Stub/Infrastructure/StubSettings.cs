// Stand-in for the Meldavo back end and sign-in service: its settings (from appsettings.json, environment or command line).
namespace Valratra.Meldavo.Api.Stub.Infrastructure;

public sealed class StubSettings
{
    public const string DefaultUrl = "http://localhost:5100";
    public const string DefaultAppOrigin = "http://localhost:5200";

    /// <summary>Origins of the app allowed to call the API (CORS) and to receive sign-in redirects. Setting "AllowedOrigins" (list or comma-separated).</summary>
    public string[] AllowedOrigins { get; init; }

    /// <summary>The app's public OIDC client id. Setting "Oidc:ClientId".</summary>
    public string ClientId { get; init; }

    /// <summary>Audience of the access tokens the API accepts. Setting "Oidc:ApiAudience".</summary>
    public string ApiAudience { get; init; }

    /// <summary>Lifetime of access and id tokens. Setting "Oidc:AccessTokenHours".</summary>
    public double AccessTokenHours { get; init; }

    public static StubSettings From(IConfiguration configuration)
    {
        var section = configuration.GetSection("AllowedOrigins");
        var origins = section.GetChildren().Select(c => c.Value).ToList();
        if (origins.Count == 0 && !string.IsNullOrWhiteSpace(section.Value))
        {
            origins = section.Value.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
        if (origins.Count == 0)
        {
            origins.Add(DefaultAppOrigin);
        }

        return new StubSettings
        {
            AllowedOrigins = origins.Where(o => !string.IsNullOrWhiteSpace(o)).Select(o => o.Trim().TrimEnd('/')).Distinct(StringComparer.OrdinalIgnoreCase).ToArray(),
            ClientId = configuration["Oidc:ClientId"] is { Length: > 0 } clientId ? clientId : "meldavo-crm",
            ApiAudience = configuration["Oidc:ApiAudience"] is { Length: > 0 } audience ? audience : "meldavo-api",
            AccessTokenHours = double.TryParse(configuration["Oidc:AccessTokenHours"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var hours) && hours > 0 ? hours : 8,
        };
    }

    /// <summary>True when the absolute http(s) URL belongs to one of the allowed origins.</summary>
    public bool IsAllowedRedirect(string url)
    {
        if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
        {
            return false;
        }
        var origin = uri.GetLeftPart(UriPartial.Authority);
        return AllowedOrigins.Any(o => string.Equals(o, origin, StringComparison.OrdinalIgnoreCase));
    }
}
