using Bunit;
using MatchList = Valratra.Meldavo.CRM.Pages.Match.List;

namespace Valratra.Meldavo.CRM.Tests;

public class MatchTests
{
    [Fact]
    public void MatchListShowsTheListingsThatFitTheBuyers()
    {
        using var ctx = new CrmTestContext();
        var expected = ctx.Store.Read(d =>
            (from b in d.BuyerBusinesses.Where(b => b.MasterId == 1)
             from l in d.Listings.Where(l => l.MasterId == 1 && !l.Sold)
             where Valratra.Meldavo.Api.Stub.Endpoints.MatchEndpoints.Fits(b, l)
             orderby l.ContractDaysAgo, l.Id, b.EntityId
             select l.ContractNumber).ToList());
        Assert.NotEmpty(expected);

        var page = ctx.Render<MatchList>();

        List<string> Shown() => page.FindAll("tbody tr td:nth-child(3) a").Select(a => a.TextContent.Trim()).ToList();
        page.WaitForAssertion(() => Assert.Equal(expected.Take(12), Shown()));
    }
}
