/*
 * Builds a bUnit context joined to an in-process API stub app. The stub is started on a
 * TestServer, with no network port. The context is signed in with claims from the stub's
 * TokenService and then runs the CRM program's own service setup, with every factory-made
 * HttpClient sent to that server and a fixed access token. Each instance owns its app and Store,
 * and Dispose stops the app.
 */
using System.Security.Claims;
using System.Text.Json;
using Bunit;
using Bunit.TestDoubles;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.CRM.Shared;
using StubProgram = Valratra.Meldavo.Api.Stub.Program;

namespace Valratra.Meldavo.CRM.Tests;

/// <summary>
/// A bUnit context joined as the program joins it (Program.AddServices), its REST clients talking to the
/// API stand-in hosted in-process, signed in as one of the stand-in's seeded users.
/// </summary>
public class CrmTestContext : BunitContext
{
    /// <summary>
    /// Ids of seeded users, passed as the userId argument to sign in as that user.
    /// </summary>
    public const string Admin = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e01";
    public const string MasterOwner = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e02";
    public const string AgencyOwner = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e03";
    public const string CreditIntermediary = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e04";
    public const string Agent = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e05";

    private readonly WebApplication _api;

    public CrmTestContext(string userId = Admin, Dictionary<string, string> settings = null)
    {
        DefaultWaitTimeout = TimeSpan.FromSeconds(30);
        // UseTestServer runs inside the configure callback, before the stub adds its services.
        // Requests then go through the in-memory TestServer.
        _api = StubProgram.Build(Array.Empty<string>(), builder => builder.WebHost.UseTestServer());
        // The constructor blocks until the app has started. GetTestServer and Services are used
        // right after.
        _api.StartAsync().GetAwaiter().GetResult();
        var server = _api.GetTestServer();

        // signed in as the user (bUnit's authentication state, registered before the program's own)
        var tokens = _api.Services.GetRequiredService<TokenService>();
        var claims = tokens.UserClaims(userId, TokenService.TestServerOrigin);
        var authorization = AddAuthorization();
        authorization.SetAuthorized((string)claims["name"]);
        var roles = claims["role"] as string[] ?? new[] { claims["role"].ToString() };
        authorization.SetRoles(roles);
        // Every claim except role is copied as text, and then one role claim is added per role.
        authorization.SetClaims(claims.Where(c => c.Key != "role").Select(c => new Claim(c.Key, c.Value.ToString())).Concat(roles.Select(r => new Claim("role", r))).ToArray());

        // Later sources override earlier ones. BaseUrl is set to the test server's address, and
        // the test's own settings then win over both.
        var configuration = new ConfigurationBuilder()
            .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "crm.appsettings.json"))
            .AddInMemoryCollection(new Dictionary<string, string> { ["BackendAPI:BaseUrl"] = server.BaseAddress.ToString() })
            .AddInMemoryCollection(settings ?? new Dictionary<string, string>())
            .Build();
        Services.AddSingleton<IConfiguration>(configuration);
        // This is the CRM program's service setup, not the stub's, run on the bUnit services.
        Program.AddServices(Services, configuration);
        // Every HttpClient built by the factory gets the TestServer's handler as its primary
        // handler. This is how the REST clients reach the in-process app.
        Services.ConfigureAll<HttpClientFactoryOptions>(options =>
            options.HttpMessageHandlerBuilderActions.Add(handlers => handlers.PrimaryHandler = server.CreateHandler()));

        // The token is issued once, at construction. Each request gets that same token, marked to
        // expire an hour from the call.
        Services.AddSingleton<IAccessTokenProvider>(new StubTokenProvider(tokens.IssueAccessToken(userId)));

        // Loose mode answers unplanned JavaScript calls with default values instead of failing the
        // render.
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    /// <summary>The stand-in's store, to read what a job changed.</summary>
    public Store Store => _api.Services.GetRequiredService<Store>();

    /// <summary>Renders a page inside the app state every page of the program runs in.</summary>
    public IRenderedComponent<CascadingAppState> RenderPage<TPage>(Action<ComponentParameterCollectionBuilder<TPage>> parameters = null) where TPage : IComponent =>
        Render<CascadingAppState>(state => state.AddChildContent<TPage>(parameters ?? (_ => { })));

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Stops and disposes the stub app before bUnit's own disposal.
            _api.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
        base.Dispose(disposing);
    }

    private sealed class StubTokenProvider(string token) : IAccessTokenProvider
    {
        private AccessTokenResult Result => new(AccessTokenResultStatus.Success, new AccessToken { Value = token, Expires = DateTimeOffset.Now.AddHours(1) }, null, null);
        public ValueTask<AccessTokenResult> RequestAccessToken() => ValueTask.FromResult(Result);
        public ValueTask<AccessTokenResult> RequestAccessToken(AccessTokenRequestOptions options) => ValueTask.FromResult(Result);
    }
}
