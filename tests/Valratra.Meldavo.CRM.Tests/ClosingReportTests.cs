/*
 * bUnit tests for the closing reports page: which users see their agency's pending reports, and
 * which are sent to /home.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using ClosingReportsPage = Valratra.Meldavo.CRM.Pages.ClosingReport.Index;

namespace Valratra.Meldavo.CRM.Tests;

public class ClosingReportTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    [Fact]
    public void ListedRoleSeesItsAgencysPendingReports()
    {
        // The agency owner's agency has one pending report. Its link text is the resource key
        // FillInReport.
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = ctx.RenderPage<ClosingReportsPage>();

        page.WaitForAssertion(() => Assert.Single(page.FindAll(".closing-report-item")), Wait);
        Assert.Contains("Meldavo Lisboa Centro", page.Find(".closing-report-item").TextContent);
        Assert.Equal("FillInReport", page.Find(".closing-report-item a").TextContent);
        // The page must not have redirected this user home.
        Assert.DoesNotContain("/home", ctx.Services.GetRequiredService<NavigationManager>().Uri);
    }

    [Theory]
    [InlineData(CrmTestContext.MasterOwner, null)] // role not in ClosingReportClosureRoles
    [InlineData(CrmTestContext.Admin, "false")] // EnableClosingReportClosureValidation off
    public void OthersAreSentHome(string user, string validationEnabled)
    {
        // A null value adds no setting. Otherwise the flag is set over crm.appsettings.json for
        // this context only.
        var settings = validationEnabled == null ? null : new Dictionary<string, string> { ["ApplicationPermissions:EnableClosingReportClosureValidation"] = validationEnabled };
        using var ctx = new CrmTestContext(user, settings);
        var navigation = ctx.Services.GetRequiredService<NavigationManager>();

        var page = ctx.RenderPage<ClosingReportsPage>();

        // Both users are sent home, one by role and one by the disabled validation setting.
        page.WaitForAssertion(() => Assert.EndsWith("/home", navigation.Uri), Wait);
    }
}
