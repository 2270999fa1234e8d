/*
 * Holds the signed-in user for the whole app and is filled in two steps: SetPrincipal copies the
 * token's claims into the properties, then Initialize asks the permission service for
 * impersonation details and lets any values it returns replace master, agency, agency list and
 * role. Initialize returns at once while Id is empty, so SetPrincipal must run first. Program
 * registers one shared instance, so every reader sees the later values. Shortcuts stay null until
 * SetShortcuts is called.
 */
using System.Globalization;
using System.Security.Claims;
using Valratra.Meldavo.CRM.Model.ViewModels;
using Valratra.Meldavo.CRM.Models.Impersonate;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;

namespace Valratra.Meldavo.CRM.Infrastructure.Session
{
    /// <summary>
    /// The signed-in user, read from the token's claims and completed by the permission service.
    /// </summary>
    public class SessionUserData
    {
        public string Id { get; private set; }
        public string Name { get; private set; }
        public string Email { get; private set; }
        public string ProfileImageUrl { get; private set; }
        public string RoleId { get; private set; }
        public List<string> Roles { get; private set; } = new List<string>();
        public int MasterId { get; private set; }
        public int? AgencyId { get; private set; }
        public List<UserAttributeAgency> AgencyList { get; private set; } = new List<UserAttributeAgency>();
        /// <summary>
        /// True when any role claim starts with "Master", ignoring case, e.g. "masteradmin"; false
        /// when there are no roles.
        /// </summary>
        public bool IsMaster => Roles.Any(r => r.StartsWith("Master", StringComparison.OrdinalIgnoreCase));
        public bool ImpersonateAllowed { get; private set; }
        public string Culture { get; private set; } = CultureInfo.CurrentCulture.Name;
        public List<ShortcutModel> Shortcuts { get; private set; }

        public void SetPrincipal(ClaimsPrincipal principal)
        {
            // Returns null for a null principal or an absent claim, so any string property below
            // may be null.
            string claim(string type) => principal?.FindFirst(type)?.Value;

            Id = claim("sub");
            Name = claim("name");
            Email = claim("email");
            ProfileImageUrl = claim("picture");
            RoleId = claim("role_id");
            Roles = principal?.FindAll("role").Select(c => c.Value).ToList() ?? new List<string>();
            // A missing or non-numeric master_id gives 0, while a missing or bad agency_id gives
            // null and so an empty AgencyList; a list built here carries only the id, no name.
            MasterId = int.TryParse(claim("master_id"), out var masterId) ? masterId : 0;
            AgencyId = int.TryParse(claim("agency_id"), out var agencyId) ? agencyId : null;
            AgencyList = AgencyId.HasValue ? new List<UserAttributeAgency> { new UserAttributeAgency { Id = AgencyId.Value } } : new List<UserAttributeAgency>();
            Culture = claim("locale") ?? CultureInfo.CurrentCulture.Name;
        }

        public async Task<SessionUserData> Initialize(IPermissionService permissionService)
        {
            if (string.IsNullOrEmpty(Id))
            {
                return this;
            }
            var response = await permissionService.ImpersonateDetail();
            var impersonated = response is { IsSuccess: true } ? response.Value : null;
            ImpersonateAllowed = impersonated != null;
            if (impersonated != null)
            {
                // Each impersonated value wins only when present: a null MasterId keeps the
                // claim's value. A failed response keeps the claim values and sets
                // ImpersonateAllowed to false.
                MasterId = impersonated.MasterId ?? MasterId;
                AgencyId = impersonated.AgencyId ?? AgencyId;
                AgencyList = impersonated.AgencyId.HasValue ? new List<UserAttributeAgency> { new UserAttributeAgency { Id = impersonated.AgencyId.Value, Name = impersonated.AgencyName } } : AgencyList;
                RoleId = impersonated.RoleId ?? RoleId;
            }
            return this;
        }

        public Task SetShortcuts(List<ShortcutModel> shortcuts)
        {
            Shortcuts = shortcuts;
            return Task.CompletedTask;
        }
    }
}
