/*
 * Checks that the match list shows the listing-and-buyer pairs computed from the store with the
 * stub's own Fits rule. It also checks that the business menu entry for matches routes to that
 * page and that the page requires authorization.
 */
using System.Reflection;
using Bunit;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MatchList = Valratra.Meldavo.CRM.Pages.Match.List;

namespace Valratra.Meldavo.CRM.Tests;

public class MatchTests
{
    [Fact]
    public void MatchListShowsTheListingsThatFitTheBuyers()
    {
        using var ctx = new CrmTestContext();
        // Yields one contract per fitting pair of buyer and listing, so a listing that fits two
        // buyers appears twice. Pairs are ordered by contract age, then listing id, then buyer
        // entity, and only the first twelve are compared.
        var expected = ctx.Store.Read(d =>
            (from b in d.BuyerBusinesses.Where(b => b.MasterId == 1)
             from l in d.Listings.Where(l => l.MasterId == 1 && !l.Sold)
             where Valratra.Meldavo.Api.Stub.Endpoints.MatchEndpoints.Fits(b, l)
             orderby l.ContractDaysAgo, l.Id, b.EntityId
             select l.ContractNumber).ToList());
        Assert.NotEmpty(expected);

        var page = ctx.Render<MatchList>();

        // Reads the link text in the third column of each table row, which gives the contracts in
        // display order.
        List<string> Shown() => page.FindAll("tbody tr td:nth-child(3) a").Select(a => a.TextContent.Trim()).ToList();
        page.WaitForAssertion(() => Assert.Equal(expected.Take(12), Shown()));
    }

    [Fact]
    public void BusinessMenuOpensTheMatchListForSignedInUsers()
    {
        using var ctx = new CrmTestContext();
        var home = ctx.RenderPage<Valratra.Meldavo.CRM.Pages.Home.Index>();
        home.WaitForAssertion(() => Assert.NotNull(home.Instance.Menu));

        var entry = home.Instance.Menu.Single(m => m.Name == "Negócio").Childrens.Single(m => m.Name == "Cruzamentos");
        // Finds the one type whose route template equals the menu link; Single throws if no type
        // or several types match.
        var routed = typeof(Program).Assembly.GetTypes().Single(t => t.GetCustomAttributes<RouteAttribute>().Any(r => r.Template == entry.Link));
        Assert.Equal(typeof(MatchList), routed);
        Assert.NotNull(routed.GetCustomAttribute<AuthorizeAttribute>());
    }
}
