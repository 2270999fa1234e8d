/*
 * Checks that the first figure on the lead dashboard equals a count taken straight from the store.
 * It also checks that a lead written to the store after the first render is reflected when the
 * page is rendered again. LeadsThisYear does the counting and YearFigure reads the figure from the
 * markup.
 */
using Bunit;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.Api.Stub.Endpoints;
using LeadDashboardPage = Valratra.Meldavo.CRM.Pages.LeadDashboard;

namespace Valratra.Meldavo.CRM.Tests;

public class LeadDashboardTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    /// <summary>Leads of master 1 this year, as the dashboard's first figure counts them.</summary>
    private static int LeadsThisYear(CrmTestContext ctx) => ctx.Store.Read(d => d.Leads.Count(l =>
        LeadEndpoints.DateOf(l, ctx.Store.SeededAt).Year == DateTime.Now.Year
        && d.Agency(d.LeadProspects.Single(p => p.Id == l.ProspectId).AgencyId).MasterId == 1));

    /// <summary>
    /// Finds the h2 headed "Leads este ano" and reads the h3 in the same parent element; Single
    /// throws if that heading is missing or repeated.
    /// </summary>
    private static string YearFigure(IRenderedComponent<Shared.CascadingAppState> page) =>
        page.FindAll("h2").Single(h => h.TextContent == "Leads este ano").ParentElement.QuerySelector("h3").TextContent;

    [Fact]
    public void FiguresFollowTheStoredLeads()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<LeadDashboardPage>();
        page.WaitForAssertion(() => Assert.Equal(LeadsThisYear(ctx).ToString(), YearFigure(page)), Wait);

        // The expected figure is recomputed by LeadsThisYear rather than incremented, so the test
        // does not depend on whether this lead counts for master 1.
        ctx.Store.Write(d => d.Leads.Add(new LeadRecord { Id = 999, SourceId = 5, ProspectId = 4, Date = DateTime.Now }));
        // The page is rendered again because the first render already holds the earlier figures.
        page = ctx.RenderPage<LeadDashboardPage>();

        page.WaitForAssertion(() => Assert.Equal(LeadsThisYear(ctx).ToString(), YearFigure(page)), Wait);
        Assert.Contains("Facebook", page.Markup); // today's sources now include the new lead's
    }
}
