/*
 * Defines the root component, which nests authentication state, then the shared app state, then
 * the router, so every routed page receives both as cascading values. Before each navigation the
 * router awaits OnNavigateAsync. That method picks a feature assembly from the path and lazy-loads
 * it into a list the router also reads as additional assemblies, which makes that feature's pages
 * routable. Matched routes render through AuthorizeRouteView with the main layout. It shows a
 * loading banner while authorizing and, when access is denied, either a login redirect or a
 * refusal message. Unmatched paths get a 404 view.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.WebAssembly.Services;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM
{
    public class App : ComponentBase
    {
        /// <summary>
        /// Sequence numbers are fixed per source position so render diffing can match frames
        /// between renders; keep each one unique and unchanged when editing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // CascadingAuthenticationState sits outermost so CascadingAppState and every page
            // under it can obtain the authentication state.
            builder.OpenComponent<CascadingAuthenticationState>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(authBuilder =>
            {
                authBuilder.OpenComponent<CascadingAppState>(2);
                authBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(stateBuilder =>
                {
                    stateBuilder.OpenComponent<Router>(4);
                    // Routes come from this app's assembly plus lazyLoadedAssemblies. That list
                    // object is passed by reference, so assemblies appended in OnNavigateAsync
                    // become visible when the router rebuilds its route table after the callback
                    // completes.
                    stateBuilder.AddAttribute(5, "AppAssembly", typeof(Program).Assembly);
                    stateBuilder.AddAttribute(6, "PreferExactMatches", true);
                    stateBuilder.AddAttribute(7, "AdditionalAssemblies", (IEnumerable<Assembly>)lazyLoadedAssemblies);
                    // The router awaits this callback before resolving the path, which lets a
                    // feature assembly load before its route is looked up.
                    stateBuilder.AddAttribute(8, "OnNavigateAsync", EventCallback.Factory.Create<NavigationContext>(this, OnNavigateAsync));
                    stateBuilder.AddAttribute(9, "Found", (RenderFragment<RouteData>)(routeData => routeBuilder =>
                    {
                        routeBuilder.OpenComponent<AuthorizeRouteView>(10);
                        routeBuilder.AddAttribute(11, "RouteData", routeData);
                        routeBuilder.AddAttribute(12, "DefaultLayout", typeof(MainLayout));
                        // Shown while the authorization check for a matched route is still
                        // pending.
                        routeBuilder.AddAttribute(13, "Authorizing", (RenderFragment)(authorizingBuilder =>
                        {
                            authorizingBuilder.AddMarkupContent(14, "<div style=\"position:absolute; top:30vh; width:100%; text-align:center\"><h1>CENTURY 21</h1>\r\n                                <div style=\"display:flex; gap:10px; justify-content:center; align-items:center\"><div class=\"spinner-border\" role=\"status\"></div>\r\n                                    Authenticating with PortalHub...\r\n                                </div></div>");
                        }));
                        routeBuilder.AddAttribute(15, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => notAuthorizedBuilder =>
                        {
                            // Visitors who are not signed in get the login redirect component.
                            // Signed-in users who fail the route's authorization fall through to
                            // the refusal markup below.
                            if (!context.User.Identity.IsAuthenticated)
                            {
                                notAuthorizedBuilder.OpenElement(16, "div");
                                notAuthorizedBuilder.AddAttribute(17, "class", "d-flex justify-content-center align-items-center text-center vh-100");
                                notAuthorizedBuilder.OpenElement(18, "div");
                                notAuthorizedBuilder.OpenComponent<RedirectToLogin>(19);
                                notAuthorizedBuilder.CloseComponent();
                                notAuthorizedBuilder.CloseElement();
                                notAuthorizedBuilder.CloseElement();
                                return;
                            }
                            notAuthorizedBuilder.AddMarkupContent(20, "<div class=\"d-flex justify-content-center align-items-center text-center vh-100\"><div><i class=\"fad fa-do-not-enter not-authorized mb-4\"></i>\r\n                                        <p>You are not authorized to access this resource.</p>\r\n                                        <button class=\"btn btn-link\">Go back</button></div></div>");
                        }));
                        routeBuilder.CloseComponent();
                    }));
                    stateBuilder.AddAttribute(21, "NotFound", (RenderFragment)(notFoundBuilder =>
                    {
                        // Unmatched paths still render inside MainLayout, with a 404 message as
                        // the body.
                        notFoundBuilder.OpenComponent<LayoutView>(22);
                        notFoundBuilder.AddAttribute(23, "Layout", typeof(MainLayout));
                        notFoundBuilder.AddAttribute(24, "ChildContent", (RenderFragment)(layoutBuilder =>
                        {
                            layoutBuilder.AddMarkupContent(25, "<div class=\"d-flex justify-content-center align-items-center text-center vh-100\"><div><h1>404</h1>\r\n                                <p>Sorry, there's nothing at this address.</p>\r\n                                <button class=\"btn btn-link\">Go back</button></div></div>");
                        }));
                        notFoundBuilder.CloseComponent();
                    }));
                    stateBuilder.CloseComponent();
                }));
                authBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        [CascadingParameter]
        public CascadingAppState AppState { get; set; }

        /// <summary>
        /// Branches are tried in order, so at most one assembly loads per navigation, and each test
        /// is a case-insensitive substring match on the path. For example, "sellers/edit/5" matches
        /// "Sellers/" and loads the Sellers assembly. "Buyers/Ranking" matches "Buyers/" first and
        /// never reaches the Ranking branch. The mortgagebrokers and Ranking tests have no trailing
        /// slash, so they match those words anywhere in the path. A path matching none of the tests
        /// loads nothing.
        /// </summary>
        private async Task OnNavigateAsync(NavigationContext args)
        {
            try
            {
                if (args.Path.Contains("mortgagebrokers", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The loaded assemblies are appended to the shared list so the router can find
                    // the feature's pages on its next route-table refresh.
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.MortgageBrokers.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Buyers/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.Buyers.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Sellers/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.Sellers.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Management/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                    {"Valratra.Meldavo.CRM.Management.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("MoneyLaundering/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.MoneyLaundering.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Compliance/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.Compliance.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Proposals/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.Proposals.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Marketing/", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.Marketing.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
                else if (args.Path.Contains("Ranking", StringComparison.InvariantCultureIgnoreCase))
                {
                    var assemblies = await this.assemblyLoader.LoadAssembliesAsync(new List<string>()
                        {"Valratra.Meldavo.CRM.Ranking.dll"});
                    lazyLoadedAssemblies.AddRange(assemblies);
                }
            }
            catch (Exception e)
            {
                // A load failure is logged and swallowed, so navigation goes on. If the target
                // page lives in the assembly that failed to load, the router shows the NotFound
                // content.
                Console.WriteLine("Error loading Assemblies: " + e.Message);
            }
        }


        [Inject] LazyAssemblyLoader assemblyLoader { get; set; }
        [Inject] NavigationManager Navigator { get; set; }

        /// <summary>
        /// Starts empty and only grows. This is the same list instance handed to the router as
        /// AdditionalAssemblies.
        /// </summary>
        private List<Assembly> lazyLoadedAssemblies = new List<Assembly>();
    }
}
