/*
 * Base class for pages that fills the shared cascading app state on initialization. It loads the
 * signed-in user and stops there for anonymous visitors. For a signed-in user it then fetches the
 * menu, permissions and frontend URL settings, but only where the state lacks them. Because the
 * state object is shared, the first page to initialize makes these calls and later pages skip
 * them. GenericLoaded is false while this runs and true afterwards, including when a step throws.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Valratra.Meldavo.CRM.Models;
using Valratra.Meldavo.SharedModel.Common;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using BaseResponse = Valratra.Meldavo.SharedModel.Operations.BaseResponse;

namespace Valratra.Meldavo.CRM.Shared
{
    public class PageComponentBase : ComponentBase
    {
        [CascadingParameter]
        public CascadingAppState AppState { get; set; }

        [Inject]
        public IPermissionService permissionService { get; set; }
        [Inject]
        public AuthenticationStateProvider Auth { get; set; }

        /// <summary>
        /// Returns response.IsSuccess; derived pages can override it to react to failed responses.
        /// </summary>
        protected virtual async Task<bool> ValidateService(BaseResponse response)
        {
            if (!response.IsSuccess)
            {                
                return false;
            }

            return true;
        }

        public bool GenericLoaded { get; set; }

        protected override async Task OnInitializedAsync()
        {             

            GenericLoaded = false;

            try
            {
                // users
                if (string.IsNullOrEmpty(AppState?.User?.Id))
                {
                    // The authentication provider is asked for the current principal only while no
                    // user id is present.
                    await LoadUser();
                }

                // a visitor who isn't signed in (anonymous pages): no menu, permissions or settings to ask for
                if (string.IsNullOrEmpty(AppState?.User?.Id))
                {
                    GenericLoaded = true;
                    return;
                }

                // menu
                if (AppState.Menu == null || AppState.Menu.Count < 1)
                {
                    // An empty list counts as missing, so for a user with no menu items this
                    // request repeats on every page initialization; permissions behave the same
                    // way.
                    await LoadUserMenu();
                }

                // permissions
                if (AppState.UserPermission == null || AppState.UserPermission.Count < 1)
                {
                    await LoadUserPermissions();
                }

                // Configuracoes
                if (AppState.UrlConfig == null)
                {
                    var cfg = await permissionService.FrontendConfig();
                    if (cfg != null)
                    {
                        // A new mapper is built on each load and copies same-named members from
                        // FrontendConfig onto UrlConfig.
                        var config = new MapperConfiguration(cfg =>
                        {
                            cfg.CreateMap<FrontendConfig, UrlConfig>();
                        });
                        IMapper mapper = config.CreateMapper();

                        AppState.UrlConfig = mapper.Map<FrontendConfig, UrlConfig>(cfg.Value);
                    }
                }                
            }
            catch (Exception e)
            {
                // Errors are only written to the console. Steps after the failing one are skipped,
                // and the page still proceeds with GenericLoaded set to true.
                Console.WriteLine(e.Message);
            }

            GenericLoaded = true;
        }

        public async Task LoadUser()
        {
            var state = await Auth.GetAuthenticationStateAsync();
            await AppState.LoadUser(state.User);
            Console.WriteLine("AppState.LoadUser");
        }

        public async Task LoadUserMenu()
        {
            var response = await permissionService.MenuList();
            // Items is stored as-is. If it is null, Menu stays null, so the next page
            // initialization asks again.
            AppState.LoadMenu(response.Items);
            Console.WriteLine("AppState.LoadMenu");            
        }

        public async Task LoadUserPermissions()
        {
            var response = await permissionService.UserPermissions();
            AppState.LoadUserPermission(response.Items);
            Console.WriteLine("AppState.UserPermission");
        }
    }
}
