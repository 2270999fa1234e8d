/*
 * Builds the application's own authorization service once through Program.AddServices with
 * crm.appsettings.json, then checks named policies against principals built by hand. Each case
 * combines a role claim with an optional MortgageBrokerEnabled claim and an optional
 * impersonator-role claim, and every policy must also refuse a principal that is not
 * authenticated.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker;

namespace Valratra.Meldavo.CRM.Tests;

public class PolicyTests
{
    /// <summary>
    /// Static, so every case shares one service provider built when the class is first used.
    /// </summary>
    private static readonly IAuthorizationService Authorization = Registered();

    private static IAuthorizationService Registered()
    {
        var services = new ServiceCollection().AddLogging();
        Program.AddServices(services, new ConfigurationBuilder().AddJsonFile(Path.Combine(AppContext.BaseDirectory, "crm.appsettings.json")).Build());
        return services.BuildServiceProvider().GetRequiredService<IAuthorizationService>();
    }

    /// <summary>
    /// The rows show the impersonator role deciding some outcomes: an Agent under MBUsers passes
    /// when impersonated by Admin but not by MasterOwner.
    /// </summary>
    [Theory]
    [InlineData("MBMasters", "MasterOwner", null, null, true)]
    [InlineData("MBMasters", "Agent", "True", null, false)]
    [InlineData("MBMasters", "Agent", null, "Admin", true)]
    [InlineData("MBAdmin", "MasterChannel360", null, null, false)]
    [InlineData("MBCreditIntermediary", "MasterChannel360", "True", null, true)]
    [InlineData("MBCreditIntermediary", "MasterChannel360", null, null, false)]
    [InlineData("MBCreditIntermediary", "AgencyOwner", "True", null, false)]
    [InlineData("MBUsers", "AgencyOwner", "true", null, true)]
    [InlineData("MBUsers", "Agent", "True", "MasterOwner", false)]
    [InlineData("MBUsers", "Agent", "True", "Admin", true)]
    [InlineData("MBAllowedUsers", "Agent", "True", null, true)]
    [InlineData("MBAllowedUsers", "Admin", null, null, false)]
    public async Task PolicyChecksRolesClaimAndImpersonated(string policy, string role, string mbEnabled, string impersonated, bool allowed)
    {
        var claims = new List<Claim> { new("role", role) };
        if (mbEnabled != null)
            claims.Add(new Claim("MortgageBrokerEnabled", mbEnabled));
        if (impersonated != null)
            claims.Add(new Claim(MBImpersonateRoleAuthorizationRequirement.ImpersonatorRoleClaim, impersonated));
        // A non-empty authentication type makes the identity authenticated, and "role" is named as
        // the role claim type so the role claim counts as a role.
        var user = new ClaimsPrincipal(new ClaimsIdentity(claims, "test", "name", "role"));

        Assert.Equal(allowed, (await Authorization.AuthorizeAsync(user, policy)).Succeeded);
        // An identity with no authentication type is unauthenticated, and every policy must refuse
        // it.
        Assert.False((await Authorization.AuthorizeAsync(new ClaimsPrincipal(new ClaimsIdentity()), policy)).Succeeded);
    }
}
