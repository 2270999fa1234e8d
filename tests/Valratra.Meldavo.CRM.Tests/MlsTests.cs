/*
 * Exercises the first MLS pages: a listing's Details and the paged List for network MasterId 1.
 * Expectations come from ctx.Store: NetworkNewestFirst orders unsold listings that have a contract
 * number by ContractDaysAgo, then by descending Id. Shown reads the "Ref:" lines of the list in
 * order. The List tests cover the 12-per-page pager, search restarting at page one, the reference
 * filter and the property type filter. Page text is matched by resource keys such as SearchButton.
 */
using Bunit;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.CRM.Pages.Mls;

namespace Valratra.Meldavo.CRM.Tests;

public class MlsTests
{
    [Fact]
    public void ListingDetailShowsTheListingAndItsPhotos()
    {
        using var ctx = new CrmTestContext();
        // Picks a network 1 listing that has more than one photo, so the photo check covers
        // several images.
        var listing = ctx.Store.Read(d => d.Listings.First(l => l.MasterId == 1 && l.PhotoIds.Count > 1));

        var page = ctx.RenderPage<Details>(p => p.Add(x => x.ProspectId, listing.Id));

        page.WaitForAssertion(() =>
        {
            Assert.Contains(listing.ContractNumber, page.Markup);
            Assert.Contains(listing.DescriptionPt, page.Markup);
            // Every photo Id of the listing must appear as a /listing-photos/ URL in the markup.
            Assert.All(listing.PhotoIds, id => Assert.Contains($"/listing-photos/{id}", page.Markup));
        }, TimeSpan.FromSeconds(10));
        // the listing's own date and place; it has no video
        var detail = page.FindComponent<Details>().Instance.Model;
        // The sentence uses the page model's own CreatedDate, formatted the same way by string
        // interpolation.
        Assert.Contains($"Imóvel ativo desde {detail.CreatedDate}.", page.Markup);
        // VerifyInvoke throws unless initializeMap was called; its arguments must be longitude,
        // then latitude.
        Assert.Equal(new object[] { listing.Longitude, listing.Latitude }, ctx.JSInterop.VerifyInvoke("initializeMap").Arguments);
        Assert.Empty(page.FindAll("iframe"));
    }

    /// <summary>
    /// Unsold listings with a contract number in the given network, ordered newest first and then
    /// by descending Id.
    /// </summary>
    internal static List<string> NetworkNewestFirst(CrmTestContext ctx, int masterId) => ctx.Store.Read(d => d.Listings
        .Where(l => l.MasterId == masterId && !l.Sold && l.ContractNumber != null).OrderBy(l => l.ContractDaysAgo).ThenByDescending(l => l.Id).Select(l => l.ContractNumber).ToList());

    /// <summary>
    /// Reads the paragraphs beginning "Ref:" and strips the prefix, keeping page order.
    /// </summary>
    internal static List<string> Shown(IRenderedComponent<Valratra.Meldavo.CRM.Shared.CascadingAppState> page) =>
        page.FindAll("p.text-muted").Where(p => p.TextContent.StartsWith("Ref:")).Select(p => p.TextContent.Replace("Ref:", "").Trim()).ToList();

    [Fact]
    public void MlsListSearchesTheNetworkAPageAtATime()
    {
        using var ctx = new CrmTestContext();
        var expected = NetworkNewestFirst(ctx, 1);
        var page = ctx.RenderPage<List>();

        page.WaitForAssertion(() => Assert.Equal(expected.Take(12), Shown(page)), TimeSpan.FromSeconds(10));
        // the pager's radius of 7 pages each side of the first one
        var pages = (expected.Count + 11) / 12;
        // The first and last pager items (previous and next) are skipped; the numbered items must
        // run from 1 to the smaller of the page count and 8.
        Assert.Equal(Enumerable.Range(1, Math.Min(pages, 8)).Select(n => n.ToString()), page.FindAll("li.page-item").Select(li => li.TextContent).Skip(1).SkipLast(1));

        page.FindAll("li.page-item").Last().Click(); // "Next"
        page.WaitForAssertion(() => Assert.Equal(expected.Skip(12).Take(12), Shown(page)), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void MlsListSearchStartsAtTheFirstPageAndAnEmptiedPriceNoLongerFilters()
    {
        using var ctx = new CrmTestContext();
        var expected = NetworkNewestFirst(ctx, 1);
        // The threshold is the price at index Count / 2 of the sorted prices: with 21 listings
        // that is index 10, the 11th lowest.
        var priceFrom = ctx.Store.Read(d => d.Listings.Where(l => expected.Contains(l.ContractNumber)).Select(l => l.Price).Order().ElementAt(expected.Count / 2));
        // The dearer listings keep the newest-first order of expected.
        var dearer = ctx.Store.Read(d => expected.Where(n => d.Listings.Single(l => l.ContractNumber == n).Price >= priceFrom).ToList());
        var page = ctx.RenderPage<List>();
        page.WaitForAssertion(() => Assert.Equal(expected.Take(12), Shown(page)), TimeSpan.FromSeconds(10));
        // Moving to page two first lets the search show that it starts again at page one.
        page.WaitForAssertion(() => page.FindAll("li.page-item").Last().Click(), TimeSpan.FromSeconds(10));
        page.WaitForAssertion(() => Assert.Equal(expected.Skip(12).Take(12), Shown(page)), TimeSpan.FromSeconds(10));

        // Each step is retried inside a wait so that it runs once the input and the button are
        // present.
        void Search(string minimumPrice)
        {
            page.WaitForAssertion(() => page.FindAll("input").First(i => i.GetAttribute("placeholder") == "MinPriceLabel").Input(minimumPrice), TimeSpan.FromSeconds(10));
            page.WaitForAssertion(() => page.FindAll("button").First(b => b.TextContent == "SearchButton").Click(), TimeSpan.FromSeconds(10));
        }
        // The threshold is written in the current culture's number format.
        Search(priceFrom.ToString(System.Globalization.CultureInfo.CurrentCulture));
        page.WaitForAssertion(() => Assert.Equal(dearer.Take(12), Shown(page)), TimeSpan.FromSeconds(10));

        // An emptied minimum price drops the filter, so the first unfiltered page returns.
        Search("");
        page.WaitForAssertion(() => Assert.Equal(expected.Take(12), Shown(page)), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void MlsListFindsAListingByItsReference()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<List>();
        page.WaitForAssertion(() => Assert.NotEmpty(Shown(page)), TimeSpan.FromSeconds(10));

        var reference = page.FindAll("input").First(i => i.GetAttribute("placeholder") == "FilterContractNumber");
        // Both Input and Change are raised on the reference box with the same value.
        reference.Input("MLS-1012");
        page.FindAll("input").First(i => i.GetAttribute("placeholder") == "FilterContractNumber").Change("MLS-1012");

        page.WaitForAssertion(() => Assert.Equal(new[] { "MLS-1012" }, Shown(page)), TimeSpan.FromSeconds(10));
        // The clear button's label counts one active filter.
        Assert.Contains("ClearFiltersButton (1)", page.Markup);
    }

    [Fact]
    public void MlsFiltersShowTheirNamesAndNarrowTheList()
    {
        using var ctx = new CrmTestContext();
        // The expected list uses PropertyTypeId 2, which the test pairs with the option labelled
        // Moradia.
        var expected = ctx.Store.Read(d => d.Listings.Where(l => l.MasterId == 1 && !l.Sold && l.PropertyTypeId == 2)
            .OrderBy(l => l.ContractDaysAgo).ThenByDescending(l => l.Id).Select(l => l.ContractNumber).ToList());
        var page = ctx.RenderPage<List>();
        page.WaitForAssertion(() => Assert.NotEmpty(Shown(page)), TimeSpan.FromSeconds(10));

        var types = page.FindAll("select").First(s => s.QuerySelectorAll("option").Any(o => o.TextContent == "Moradia"));
        // The options show type names, not ids, so Apartamento must be among them.
        Assert.Contains("Apartamento", types.TextContent);
        types.Change(types.QuerySelectorAll("option").First(o => o.TextContent == "Moradia").GetAttribute("value"));
        page.FindAll("button").First(b => b.TextContent == "SearchButton").Click();

        page.WaitForAssertion(() => Assert.Equal(expected, Shown(page)), TimeSpan.FromSeconds(10));
    }
}
