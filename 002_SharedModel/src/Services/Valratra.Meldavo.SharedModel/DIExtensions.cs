/*
 * Registers authorization policies. AddPolicies enables core authorization and hands its options
 * to AddMBPolicies, which adds one named policy for each entry that
 * Constants.MBSecurity.Policies.GetAll() returns.
 */
using Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace Valratra.Meldavo.SharedModel;

public static class DIExtensions
{
    public static IServiceCollection AddPolicies(this IServiceCollection services)
    {
        //Configurazione delle policy di sicurezza
        services.AddAuthorizationCore(options =>
        {
            AddMBPolicies(options);
        });

        return services;
    }

    public static void AddMBPolicies(AuthorizationOptions authOptions)
    {
        foreach (var mbPolicy in Constants.MBSecurity.Policies.GetAll())
        {
            // Each foreach iteration has its own mbPolicy variable, so each lambda captures its
            // own entry's requirement and not the last one.
            authOptions.AddPolicy(mbPolicy.Policy, policy => { policy.Requirements.Add(mbPolicy.Requirement); });
        }
    }
}
