/*
 * Renders the sellers pages and checks two things. The prospect list shows the signed-in user's
 * listings, hides other agents' listings, and navigates to a listing's detail when its row is
 * clicked. The sellers index shows the clients menu, whose proposals entry leads to the decision
 * page. Navigation only changes the URI here, so the detail page is rendered separately, and
 * checks outside the render tree reuse PartnerToolsTests.Eventually.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using SellerDetail = Valratra.Meldavo.CRM.Pages.Sellers.Prospect.Detail;
using SellersIndex = Valratra.Meldavo.CRM.Pages.Sellers.Index;
using SellersList = Valratra.Meldavo.CRM.Pages.Sellers.Prospect.List;

namespace Valratra.Meldavo.CRM.Tests;

public class SellersTests
{
    [Fact]
    public void SellersListShowsTheUsersProspectsAndOpensOne()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Admin);
        // One store read splits the contract numbers into the admin's listings and everyone
        // else's.
        var (mine, others) = ctx.Store.Read(d => (
            d.Listings.Where(l => l.AgentId == CrmTestContext.Admin).Select(l => l.ContractNumber).ToList(),
            d.Listings.Where(l => l.AgentId != CrmTestContext.Admin).Select(l => l.ContractNumber).ToList()));

        var page = ctx.RenderPage<SellersList>();

        page.WaitForAssertion(() => Assert.All(mine, n => Assert.Contains(n, page.Markup)), TimeSpan.FromSeconds(10));
        // Appending "<" matches a number only where it ends an element's text, so another agent's
        // number that is the start of one of the admin's numbers does not match.
        Assert.All(others, n => Assert.DoesNotContain(n + "<", page.Markup));

        // Opens the row of the admin's first contract number.
        var row = page.FindAll("tr.seller-prospect").First(r => r.TextContent.Contains(mine[0]));
        row.Click();
        // The id is read from the store to build the expected detail URI.
        var id = ctx.Store.Read(d => d.Listings.Single(l => l.ContractNumber == mine[0]).Id);
        page.WaitForAssertion(() => Assert.EndsWith($"/Sellers/List/{id}/Detail", ctx.Services.GetRequiredService<NavigationManager>().Uri), TimeSpan.FromSeconds(10));

        // The detail page is rendered directly with that id, because navigation does not render
        // it.
        var detail = ctx.RenderPage<SellerDetail>(p => p.Add(x => x.SellerId, id));
        var title = ctx.Store.Read(d => d.Listings.Single(l => l.Id == id).TitlePt);
        detail.WaitForAssertion(() => Assert.Contains(title, detail.Markup), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void SellersPageOffersTheClientsMenu()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<SellersIndex>();

        // Both menu labels must be present in the same pass.
        page.WaitForAssertion(() =>
        {
            Assert.Contains("Compradores", page.Markup);
            Assert.Contains("Vendedores", page.Markup);
        }, TimeSpan.FromSeconds(10));

        // the proposals waiting for a decision
        // found and clicked in one dispatch, so a re-render of the menu can't leave the click on a stale handler
        page.InvokeAsync(() => page.FindAll("button").Single(b => b.TextContent.Contains("Propostas")).Click()).Wait();
        // Navigation changes the URI outside the render tree, so it is polled with Eventually
        // instead of WaitForAssertion.
        PartnerToolsTests.Eventually(() => Assert.EndsWith("/DecideProposal", ctx.Services.GetRequiredService<NavigationManager>().Uri));
    }
}
