/*
 * Marks an MBAuthorizationRequirement as met when the requirement's own IsValid accepts the
 * current user. Otherwise it leaves the context untouched, so the policy fails unless another
 * handler succeeds.
 */
using Microsoft.AspNetCore.Authorization;

namespace Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker
{
    /// <summary>
    /// Runs the MB policies' requirements (registered beside AddPolicies()).
    /// </summary>
    public class MBAuthorizationHandler : AuthorizationHandler<MBAuthorizationRequirement>
    {
        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, MBAuthorizationRequirement requirement)
        {
            if (requirement.IsValid(context.User))
            {
                context.Succeed(requirement);
            }
            // Fail is never called, so a rejected user is only left without success.
            return Task.CompletedTask;
        }
    }
}
