/*
 * Contract for a check that returns, from a ClaimsPrincipal, whether that user passes it.
 */
using System.Security.Claims;

namespace Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker
{
    public interface IMBAuthorizationRequirement
    {
        public bool IsValid(ClaimsPrincipal user);
    }
}
