/*
 * Impersonation request with two groups of fields. The first has the user, impersonator, master,
 * agency, role and team ids. The second is an ActiveImpersonate-prefixed set with user,
 * impersonator, agency, master, role id and role name.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Permissions
{
    public class ImpersonateAddRequest
    {
        // Who to impersonate
        public string UserId { get; set; }
        public string ImpersonatorUserId { get; set; }
        /// <summary>
        /// MasterId and ActiveImpersonateMasterId are non-nullable and default to 0, while the
        /// agency and team ids may be null.
        /// </summary>
        public int MasterId { get; set; }
        public int? AgencyId { get; set; }
        public string RoleId { get; set; }
        public int? TeamId { get; set; }

        public string ActiveImpersonateImpersonatorUserId { get; set; }

        // Who is impersonating
        public string ActiveImpersonateUserId { get; set; }
        public int? ActiveImpersonateAgencyId { get; set; }
        public int ActiveImpersonateMasterId { get; set; }
        public string ActiveImpersonateRoleId { get; set; }
        public string ActiveImpersonateRoleName { get; set; }
    }
}
