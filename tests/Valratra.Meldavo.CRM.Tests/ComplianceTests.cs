/*
 * Covers the compliance area: searching an agent by tax number, the agent's detail and history,
 * recording a transfer, the helpdesk links, routing and the MNU046 permission. Page tests use the
 * context's default user, which the transfer test expects to be Admin, and check outcomes through
 * the navigation URI, the markup and ctx.Store. The route theory uses a bare BunitContext and a
 * Router whose Found and NotFound templates print text, so only route matching is tested.
 * AssertShown waits for a page's generic data to load before checking whether any section
 * rendered.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;
using ComplianceIndex = Valratra.Meldavo.CRM.Pages.Compliance.Index;
using SearchPage = Valratra.Meldavo.CRM.Pages.Compliance.Search.Index;
using DetailPage = Valratra.Meldavo.CRM.Pages.Compliance.Search.Detail;
using TransferPage = Valratra.Meldavo.CRM.Pages.Compliance.Transfer.Index;
using HelpdeskPage = Valratra.Meldavo.CRM.Pages.Helpdesk.Transfer.Index;

namespace Valratra.Meldavo.CRM.Tests;

public class ComplianceTests
{
    /// <summary>
    /// The tests expect this tax number to resolve to the agent João Silva; it appears both in
    /// inputs and in route segments.
    /// </summary>
    private const string JoaoTaxNumber = "245789123";
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Reads the current URI on every call, so a retried assertion sees navigation that happened
    /// after it started.
    /// </summary>
    private static string Uri(CrmTestContext ctx) => ctx.Services.GetRequiredService<NavigationManager>().Uri;

    [Fact]
    public void SearchFindsTheAgentAndOpensItsDetail()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<SearchPage>();

        page.WaitForElement("#compliance-tax", Wait).Change(JoaoTaxNumber);
        // Target agency 102 is carried into the detail route after the tax number.
        page.Find("#compliance-target").Change("102");
        page.Find("form").Submit();
        page.WaitForAssertion(() => Assert.Contains("João Silva", page.Find("table.compliance-agents").TextContent), Wait);
        page.Find("table.compliance-agents button").Click();

        page.WaitForAssertion(() => Assert.EndsWith($"/Compliance/Detail/{JoaoTaxNumber}/102", Uri(ctx)), Wait);
    }

    [Fact]
    public void DetailShowsTheAgentsHistoryAndOpensTheTransfer()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<DetailPage>(p => p.Add(x => x.TaxNumber, JoaoTaxNumber).Add(x => x.TargetAgencyId, 102));

        page.WaitForAssertion(() => Assert.Contains("João Silva", page.Find(".agent-name").TextContent), Wait);
        // colleagues from his agencies who now work at the target agency only
        Assert.Contains("Carla Nunes", page.Find(".previous-colleagues").TextContent);
        Assert.DoesNotContain("Miguel Costa", page.Find(".previous-colleagues").TextContent);
        Assert.Contains("Top Producer", page.Find(".awards").TextContent);
        Assert.Contains("sem a assinatura", page.Find(".incidents").TextContent);
        Assert.Contains("branqueamento", page.Find(".trainings").TextContent);
        Assert.Contains("duplicado", page.Find(".penalties").TextContent);
        Assert.Contains("Transferência", page.Find(".agency-changes").TextContent);
        Assert.NotEmpty(page.FindAll(".production tr"));

        // Single requires exactly one button labelled Transfer on the detail page.
        page.FindAll("button").Single(b => b.TextContent == "Transfer").Click();
        page.WaitForAssertion(() => Assert.EndsWith($"/Compliance/Transfer/{JoaoTaxNumber}", Uri(ctx)), Wait);
    }

    [Fact]
    public void TransferRequestIsRecorded()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<TransferPage>(p => p.Add(x => x.TaxNumber, JoaoTaxNumber));

        page.WaitForElement("#transfer-target", Wait).Change("102");
        // The transfer is submitted through the page's second form, so the page must render at
        // least two.
        page.FindAll("form")[1].Submit();

        page.WaitForAssertion(() => Assert.Contains("Meldavo Porto Foz", page.Find(".transfer-result").TextContent), Wait);
        var transfer = ctx.Store.Read(d => d.AgentTransfers.Single());
        // The transfer is expected from agency 101 to the chosen 102 and attributed to the
        // context's default user, Admin.
        Assert.Equal((101, 102, CrmTestContext.Admin), (transfer.FromAgencyId, transfer.ToAgencyId, transfer.RequestedBy));
    }

    [Fact]
    public void HelpdeskLinksToTheAgentTransfer()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<HelpdeskPage>();

        var links = page.FindAll("a").Select(a => a.GetAttribute("href")).ToList();
        Assert.Contains("/Helpdesk/AgentsTransfer/", links);
        Assert.Contains("/VisibilityException", links);
    }

    [Theory]
    [InlineData("/Helpdesk/AgentsTransfer/", typeof(TransferPage))]
    [InlineData("/Compliance/Transfer/245789123", typeof(TransferPage))]
    [InlineData("/Compliance/Detail/245789123/102", typeof(DetailPage))]
    [InlineData("/Compliance/Detail/245789123/Porto", null)] // the target agency must be a number
    public void RoutesLeadToTheCompliancePages(string path, Type page)
    {
        // A bare BunitContext is enough: no page renders, and the Router only matches the path
        // against the app assembly's routes.
        using var ctx = new BunitContext();
        ctx.Services.GetRequiredService<NavigationManager>().NavigateTo(path);

        // Found prints the matched page type's full name instead of rendering the page, so the
        // markup is either that name or "not found".
        var router = ctx.Render<Router>(p => p
            .Add(r => r.AppAssembly, typeof(Program).Assembly)
            .Add(r => r.Found, route => b => b.AddContent(0, route.PageType.FullName))
            .Add(r => r.NotFound, b => b.AddContent(0, "not found")));

        Assert.Equal(page?.FullName ?? "not found", router.Markup);
    }

    [Theory]
    [InlineData(CrmTestContext.Admin, true)]
    [InlineData(CrmTestContext.AgencyOwner, true)]
    [InlineData(CrmTestContext.Agent, false)]
    public void PagesShowOnlyWithPermissionMNU046(string user, bool shown)
    {
        using var ctx = new CrmTestContext(user);
        AssertShown<ComplianceIndex>(ctx, shown);
        AssertShown<SearchPage>(ctx, shown);
        AssertShown<DetailPage>(ctx, shown, p => p.Add(x => x.TaxNumber, JoaoTaxNumber));
        AssertShown<TransferPage>(ctx, shown, p => p.Add(x => x.TaxNumber, JoaoTaxNumber));
    }

    /// <summary>
    /// A page counts as shown when at least one section element rendered after GenericLoaded turned
    /// true; waiting for the load first keeps a not-yet-loaded page from passing as hidden.
    /// </summary>
    private static void AssertShown<TPage>(CrmTestContext ctx, bool shown, Action<ComponentParameterCollectionBuilder<TPage>> parameters = null)
        where TPage : Shared.PageComponentBase
    {
        var page = ctx.RenderPage(parameters);
        page.WaitForAssertion(() => Assert.True(page.FindComponent<TPage>().Instance.GenericLoaded), Wait);
        Assert.Equal(shown, page.FindAll("section").Count > 0);
    }
}
