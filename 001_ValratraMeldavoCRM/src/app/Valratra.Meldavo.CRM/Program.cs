/*
 * Starts the WebAssembly client: AddServices registers everything the pages inject, the host is
 * built, a culture the browser reports is applied, and the app runs. The culture step sits between
 * Build and RunAsync because it needs the built host's JS runtime and must be set before any
 * component renders.
 */
using System.Globalization;
using System.Reflection;
using Blazored.LocalStorage;
using Blazored.Toast;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Refit;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.Services;
using Valratra.Meldavo.CRM.Shared.Configurations;
using Valratra.Meldavo.SharedModel;
using Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;

namespace Valratra.Meldavo.CRM
{
    public class Program
    {
        public static async Task Main(string[] args)
        {
            var builder = WebAssemblyHostBuilder.CreateDefault(args);
            builder.RootComponents.Add<App>("#app");
            AddServices(builder.Services, builder.Configuration);

            var host = builder.Build();
            // An empty or null answer keeps the default culture; a name CultureInfo does not know
            // throws and the app does not start.
            var culture = await host.Services.GetRequiredService<IJSRuntime>().InvokeAsync<string>("uiCulture.get");
            if (!string.IsNullOrEmpty(culture))
            {
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(culture);
            }
            await host.RunAsync();
        }

        /// <summary>
        /// Every service the pages inject; the tests join the classes through this method too.
        /// </summary>
        public static void AddServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddOidcAuthentication(options =>
            {
                configuration.Bind("Oidc", options.ProviderOptions);
                // Roles are read from "role" claims, the same claim type SessionUserData collects
                // its Roles from.
                options.UserOptions.RoleClaim = "role";
            });
            services.AddPolicies();
            services.AddSingleton<IAuthorizationHandler, MBAuthorizationHandler>();

            services.AddSingleton<SessionUserData>();
            services.AddSingleton<TokenStorage>();
            services.AddTransient<CustomAuthorizationHandler>();

            // A Refit client for every REST interface of the shared model and of the CRM.
            var apiBaseAddress = new Uri(configuration["BackendAPI:BaseUrl"]);
            // Any interface in the two assemblies with at least one method carrying a Refit HTTP
            // attribute gets a client, with no listing needed. Type.GetMethods on an interface
            // returns only its own methods, so one whose HTTP methods all come from a base
            // interface is skipped.
            var refitInterfaces = new[] { typeof(IPermissionService).Assembly, typeof(Program).Assembly }
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => type.IsInterface && type.GetMethods().Any(method => method.GetCustomAttribute<HttpMethodAttribute>() != null));
            foreach (var refitInterface in refitInterfaces)
            {
                // Each client sends to the back-end address through CustomAuthorizationHandler,
                // which must stay registered in the container for these clients to be built.
                services.AddRefitClient(refitInterface)
                    .ConfigureHttpClient(client => client.BaseAddress = apiBaseAddress)
                    .AddHttpMessageHandler<CustomAuthorizationHandler>();
            }

            // The HttpClient the UI stand-ins call the URLs pages give them with (file manager): the back end, with the user's token.
            services.AddHttpClient("BackendAPI", client => client.BaseAddress = apiBaseAddress).AddHttpMessageHandler<CustomAuthorizationHandler>();
            // Pages that inject HttpClient get the named client, with the same address and handler
            // as the Refit clients.
            services.AddScoped(provider => provider.GetRequiredService<IHttpClientFactory>().CreateClient("BackendAPI"));

            services.AddBlazoredToast();
            services.AddBlazoredLocalStorage();
            services.AddLocalization();
            // A missing section yields an empty configuration rather than null, so
            // FrontendV2BaseUrl is null instead of the service being absent.
            services.AddSingleton(configuration.GetSection("CrmIntegration").Get<CrmIntegrationConfiguration>() ?? new CrmIntegrationConfiguration());
            services.AddScoped<Valratra.Meldavo.CRM.Pages.Mls.V2.Services.IMlsMockService, Valratra.Meldavo.CRM.Pages.Mls.V2.Services.MlsMockService>();
            // Mortgage brokers
            services.AddSingleton<Valratra.Meldavo.CRM.Pages.MortgageBrokers.MortgageBrokersState>();
            services.AddScoped<Valratra.Meldavo.CRM.MortgageBrokers.SharedModels.IMortgageBrokersBankApiUserState, Valratra.Meldavo.CRM.MortgageBrokers.SharedModels.MortgageBrokersBankApiUserState>();
        }
    }
}
