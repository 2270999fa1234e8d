// Stand-in for the Meldavo back end and sign-in service: builds the one web app that serves both (also hosted in-process by tests).
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.IdentityModel.Tokens;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Endpoints;
using Valratra.Meldavo.Api.Stub.Infrastructure;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.Api.Stub;

public class Program
{
    public const string CorsPolicy = "app";

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>
    /// Builds the app. <paramref name="configure"/> runs after the defaults are read and before services are added,
    /// so a test can call <c>builder.WebHost.UseTestServer()</c> or set settings (AllowedOrigins, SeedFile, Oidc:*).
    /// </summary>
    public static WebApplication Build(string[] args, Action<WebApplicationBuilder> configure = null)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            Args = args ?? Array.Empty<string>(),
            ApplicationName = typeof(Program).Assembly.GetName().Name,
            // appsettings.json and seed.json are copied beside the binaries (also into projects that reference this one)
            ContentRootPath = AppContext.BaseDirectory,
        });

        if (string.IsNullOrEmpty(builder.Configuration["urls"]) && string.IsNullOrEmpty(builder.Configuration["http_ports"]))
        {
            builder.WebHost.UseUrls(StubSettings.DefaultUrl);
        }

        configure?.Invoke(builder);

        AddServices(builder);
        var app = builder.Build();
        app.Services.GetRequiredService<Store>(); // read seed.json now: a bad seed stops the start, not the first request
        UsePipeline(app);
        MapEndpoints(app);
        return app;
    }

    private static void AddServices(WebApplicationBuilder builder)
    {
        var settings = StubSettings.From(builder.Configuration);
        var services = builder.Services;

        services.AddSingleton(settings);
        services.AddSingleton(_ => Store.Load(Store.FindSeedFile(builder.Configuration["SeedFile"], builder.Environment.ContentRootPath)));
        services.AddSingleton<SigningKey>();
        services.AddSingleton<TokenService>();
        services.AddSingleton<AuthorizationCodes>();
        services.AddHttpContextAccessor();
        services.AddDataProtection().UseEphemeralDataProtectionProvider(); // nothing is kept on disk

        services.ConfigureHttpJsonOptions(options => StubJson.Apply(options.SerializerOptions));
        services.Configure<Microsoft.AspNetCore.Routing.RouteHandlerOptions>(options => options.ThrowOnBadRequest = true);

        services.AddCors(options => options.AddPolicy(CorsPolicy, policy => policy
            .WithOrigins(settings.AllowedOrigins)
            .AllowAnyHeader()
            .AllowAnyMethod()));

        services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer();
        services.AddOptions<JwtBearerOptions>(JwtBearerDefaults.AuthenticationScheme)
            .Configure<SigningKey, IHttpContextAccessor, Store>((options, key, accessor, store) =>
            {
                options.MapInboundClaims = false;
                options.RequireHttpsMetadata = false;
                options.TokenValidationParameters = new TokenValidationParameters
                {
                    IssuerSigningKey = key.Key,
                    ValidateIssuerSigningKey = true,
                    ValidAlgorithms = new[] { SecurityAlgorithms.RsaSha256 },
                    ValidAudience = settings.ApiAudience,
                    ValidateAudience = true,
                    // the issuer is this server's own origin, as the request reached it
                    ValidateIssuer = true,
                    IssuerValidator = (issuer, _, _) =>
                    {
                        var request = accessor.HttpContext?.Request;
                        if (request != null && string.Equals(issuer, OidcEndpoints.Origin(request), StringComparison.OrdinalIgnoreCase))
                        {
                            return issuer;
                        }
                        throw new SecurityTokenInvalidIssuerException($"Issuer {issuer} is not this server.");
                    },
                    ValidateLifetime = true,
                    ClockSkew = TimeSpan.FromMinutes(1),
                    NameClaimType = ClaimNames.Name,
                    RoleClaimType = ClaimNames.Role,
                };
                options.Events = new JwtBearerEvents
                {
                    // a valid token must still name a seeded user
                    OnTokenValidated = context =>
                    {
                        var sub = context.Principal?.FindFirst(ClaimNames.Subject)?.Value;
                        if (store.Read(data => data.User(sub)) == null)
                        {
                            context.Fail("The token's user is not in the store.");
                        }
                        return Task.CompletedTask;
                    },
                };
            });

        // every endpoint needs a valid bearer token unless it says AllowAnonymous (sign-in endpoints, GET /, files)
        services.AddAuthorization(options =>
        {
            options.FallbackPolicy = new AuthorizationPolicyBuilder(JwtBearerDefaults.AuthenticationScheme)
                .RequireAuthenticatedUser()
                .Build();
        });
    }

    private static void UsePipeline(WebApplication app)
    {
        app.UseCors(CorsPolicy);

        // a body or parameter that can't be read answers 400 with an "invalid" BaseResponse instead of a bare text
        app.Use(async (context, next) =>
        {
            try
            {
                await next(context);
            }
            catch (BadHttpRequestException e) when (!context.Response.HasStarted)
            {
                context.Response.StatusCode = e.StatusCode;
                await context.Response.WriteAsJsonAsync(
                    Respond.Invalid<BaseResponse>(Respond.Validation("request", context.Text("request.malformed", e.Message))));
            }
        });
        app.UseAuthentication();
        app.UseAuthorization();
    }

    /// <summary>One line per area; a new area is a new file in Endpoints/ and a line here.</summary>
    private static void MapEndpoints(WebApplication app)
    {
        app.MapRootEndpoints();
        app.MapOidcEndpoints();
        app.MapFileEndpoints();
        app.MapPermissionEndpoints();
        app.MapSocialEndpoints();
        app.MapEventScheduleEndpoints();
        app.MapShortcutEndpoints();
        app.MapTemplateEndpoints();
        app.MapBuyersEndpoints();
        app.MapComplianceEndpoints();
        app.MapClosingReportEndpoints();
        app.MapLeadEndpoints();
        app.MapRankingEndpoints();
        app.MapMarketplaceEndpoints();
        app.MapMlsEndpoints();
        app.MapProspectEndpoints();
        app.MapReferenceDataEndpoints();
        app.MapContactEndpoints();
        app.MapMatchEndpoints();
        app.MapMortgageBrokerEndpoints();
    }
}
