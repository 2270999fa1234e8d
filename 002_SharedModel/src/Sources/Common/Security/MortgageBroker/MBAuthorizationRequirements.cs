using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;

namespace Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker
{
    /// <summary>
    /// Policy requirement: every claim part must be valid (e.g. MortgageBrokerEnabled), and one of the
    /// other parts, the ways in (a role, an impersonating role), when there are any.
    /// </summary>
    public class MBAuthorizationRequirement : IAuthorizationRequirement, IMBAuthorizationRequirement
    {
        public MBAuthorizationRequirement(params IMBAuthorizationRequirement[] requirements)
        {
            Requirements = requirements;
        }

        public IMBAuthorizationRequirement[] Requirements { get; }

        public bool IsValid(ClaimsPrincipal user)
        {
            var claims = Requirements.OfType<MBClaimAuthorizationRequirement>().ToArray();
            var waysIn = Requirements.Except(claims).ToArray();
            return user != null && claims.All(r => r.IsValid(user)) && (waysIn.Length == 0 || waysIn.Any(r => r.IsValid(user)));
        }
    }

    /// <summary>
    /// Valid when the user has the claim with the value (e.g. MortgageBrokerEnabled = True).
    /// </summary>
    public class MBClaimAuthorizationRequirement : IMBAuthorizationRequirement
    {
        public MBClaimAuthorizationRequirement(string claimType, string claimValue)
        {
            ClaimType = claimType;
            ClaimValue = claimValue;
        }

        public string ClaimType { get; }
        public string ClaimValue { get; }

        public bool IsValid(ClaimsPrincipal user)
        {
            return user.HasClaim(c => c.Type == ClaimType && string.Equals(c.Value, ClaimValue, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Valid when the user is in one of the roles.
    /// </summary>
    public class MBRoleAuthorizationRequirement : IMBAuthorizationRequirement
    {
        public MBRoleAuthorizationRequirement(string[] roles)
        {
            Roles = roles;
        }

        public string[] Roles { get; }

        public bool IsValid(ClaimsPrincipal user)
        {
            return Roles.Any(user.IsInRole);
        }
    }

    /// <summary>
    /// Valid when the user acts for (impersonates) a user of one of the roles
    /// (claim impersonated_role holds the role of the user acted for).
    /// </summary>
    public class MBImpersonateRoleAuthorizationRequirement : IMBAuthorizationRequirement
    {
        public const string ImpersonatorRoleClaim = "impersonated_role";

        public MBImpersonateRoleAuthorizationRequirement(string[] roles)
        {
            Roles = roles;
        }

        public string[] Roles { get; }

        public bool IsValid(ClaimsPrincipal user)
        {
            return user.FindAll(ImpersonatorRoleClaim).Any(c => Roles.Contains(c.Value, StringComparer.OrdinalIgnoreCase));
        }
    }
}
