/*
 * Checks how SessionUserData is built from the signed-in principal and the permission service, and
 * that pages follow the session. SignedIn resolves the session, sets the principal from the
 * authentication state, then calls Initialize with the permission service, in that order, and
 * returns Initialize's result. For an impersonating user the session takes its agency and role
 * from the user acted for, and the home shortcuts and closing reports show that user's data.
 */
using Bunit;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using ClosingReportsPage = Valratra.Meldavo.CRM.Pages.ClosingReport.Index;
using HomePage = Valratra.Meldavo.CRM.Pages.Home.Index;

namespace Valratra.Meldavo.CRM.Tests;

public class SessionTests
{
    private static async Task<SessionUserData> SignedIn(CrmTestContext ctx)
    {
        var session = ctx.Services.GetRequiredService<SessionUserData>();
        session.SetPrincipal((await ctx.Services.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync()).User);
        return await session.Initialize(ctx.Services.GetRequiredService<IPermissionService>());
    }

    [Fact]
    public async Task SessionTakesTheUserFromTheClaims()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var user = ctx.Store.Read(d => d.User(CrmTestContext.AgencyOwner));

        var session = await SignedIn(ctx);

        // Comparing tuples checks the id, name, master and agency in one assertion.
        Assert.Equal((user.Id, user.Name, user.MasterId, user.AgencyId), (session.Id, session.Name, session.MasterId, session.AgencyId));
        // The expected role is the user's main role as the store computes it.
        Assert.Equal(ctx.Store.Read(d => d.MainRole(user).Id), session.RoleId);
        Assert.False(session.ImpersonateAllowed);
        Assert.False(session.IsMaster);
    }

    [Fact]
    public void ImpersonatingUserSeesTheActedUsersShortcutsAndAgencyReports()
    {
        const string impersonator = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e07";
        using var ctx = new CrmTestContext(impersonator);
        var (acted, own, agency) = ctx.Store.Read(d =>
        {
            // Maps a user's main role's default shortcuts to their resource keys through the
            // store's shortcut table.
            string[] keys(UserRecord u) => d.MainRole(u).DefaultShortcuts.Select(s => d.Shortcuts.First(x => x.Id == s.ShortcutId).ResourceKey).ToArray();
            var target = d.User(d.User(impersonator).Impersonates);
            // The second value is the first shortcut key the impersonator has but the acted-for
            // user lacks, used to prove the impersonator's own shortcuts are not shown.
            return (keys(target), keys(d.User(impersonator)).Except(keys(target)).First(), d.Agencies.First(a => a.Id == target.AgencyId).Name);
        });

        var home = ctx.RenderPage<HomePage>();
        // The shortcut keys are read from the first .col-lg-3 column of the home page.
        home.WaitForAssertion(() => Assert.All(acted, key => Assert.Contains(key, home.Find(".col-lg-3").TextContent)), TimeSpan.FromSeconds(30));
        Assert.DoesNotContain(own, home.Find(".col-lg-3").TextContent);

        var reports = ctx.RenderPage<ClosingReportsPage>();
        // The closing report item must name the acted-for user's agency, not the impersonator's.
        reports.WaitForAssertion(() => Assert.Contains(agency, reports.Find(".closing-report-item").TextContent), TimeSpan.FromSeconds(30));
    }

    [Fact]
    public async Task SessionActsForTheImpersonatedUser()
    {
        const string impersonator = "5f0c8a1e-2b7d-4c3a-9e61-0a1b2c3d4e07";
        using var ctx = new CrmTestContext(impersonator);
        var acted = ctx.Store.Read(d => d.User(d.User(impersonator).Impersonates));

        var session = await SignedIn(ctx);

        Assert.True(session.ImpersonateAllowed);
        Assert.True(session.IsMaster);
        Assert.Equal(acted.AgencyId, session.AgencyId);
        // The role also follows the acted-for user's main role.
        Assert.Equal(ctx.Store.Read(d => d.MainRole(acted).Id), session.RoleId);
    }
}
