/*
 * Holds per-session UI state (signed-in user, menu, permissions and frontend URL settings) and
 * cascades this one instance to every descendant component through a CascadingValue. Callers such
 * as the shared page base fill it by calling LoadUser, LoadMenu and LoadUserPermission. Each of
 * those setters calls StateHasChanged, so the wrapped content re-renders with the new data.
 * HasUserPermission answers checks against whichever permission list was loaded last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.Discover;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.Models;
using Valratra.Meldavo.CRM.Shared.Menu;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;

namespace Valratra.Meldavo.CRM.Shared
{
    public class CascadingAppState : ComponentBase
    {
        private bool _initialized;
        private bool _throwOnNotInitialized;
        private SessionUserData _user;

        private List<MenuList> _menu;
        private List<UserPermission> _userPermission;

        [Parameter] public ClaimsPrincipal UserClaims { get; set; }

        public bool IsInitialized => this._initialized;

        /// <summary>
        /// Each setter in this group calls StateHasChanged, so assigning User, Menu or
        /// UserPermission re-renders this component and the content it wraps.
        /// </summary>
        public SessionUserData User
        {
            get => this._user;
            set
            {
                this._user = value;
                StateHasChanged();
            }
        }

        public bool DisableMenu { get; set; }
        public List<MenuList> Menu
        {
            get => this._menu;
            set
            {
                this._menu = value;
                StateHasChanged();
            }
        }
        public List<UserPermission> UserPermission
        {
            get => this._userPermission;
            set
            {
                this._userPermission = value;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Both flags dereference User, so they may only be read after LoadUser has set it; before
        /// that the MasterId access throws a NullReferenceException.
        /// </summary>
        public bool IsMasterPortugal => this._user.MasterId == (int)SystemMaster.Portugal;
        public bool IsMasterSpain => this._user.MasterId == (int)SystemMaster.Spain;
        public UrlConfig UrlConfig { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The cascaded value is this instance itself, so components below hold the same object
            // and see its later property changes.
            builder.OpenComponent<CascadingValue<CascadingAppState>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(3, this.ChildContent)));
            builder.CloseComponent();
        }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Inject] private IPermissionService PermissionService { get; set; }
        [Inject] SessionUserData sessionData { get; set; }
        [Inject] NavigationManager navigation { get; set; }
        [Inject] private AuthenticationStateProvider StateProvider { get; set; }

        public void LoadMenu(List<MenuList> menu)
        {
            this.Menu = menu;
        }

        public async Task LoadUser(ClaimsPrincipal userClaims)
        {
            // The principal is set on the injected session object before Initialize runs, and User
            // then becomes whatever Initialize returns.
            this.sessionData.SetPrincipal(userClaims);
            this.User = await this.sessionData.Initialize(this.PermissionService);
        }

        public void LoadUserPermission(List<UserPermission> userPermission)
        {
            this.UserPermission = userPermission;
        }

        /// <summary>
        /// Returns false for a null or empty code and for a null or empty list. Otherwise it
        /// returns true when any entry's Code equals the argument under ordinal, case-sensitive
        /// comparison, so "crm.view" does not match "CRM.VIEW".
        /// </summary>
        public bool HasUserPermission(string userPermissionCode)
        {
            return !string.IsNullOrEmpty(userPermissionCode) && this.UserPermission != null && this.UserPermission.Count > 0 && this.UserPermission.Where(w=>w.Code.Equals(userPermissionCode)).Any();
        }
        public bool ShowFunctionMenu { get; set; } 
    }
}
