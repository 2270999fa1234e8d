/*
 * Exercises the MLS v2 listing page through CrmTestContext, comparing the reference shown on each
 * card, in order, with a list built from ctx.Store using the same filter and order. The default
 * order is newest contract first (ContractDaysAgo ascending, then Id), with 12 cards per load.
 * Open waits until the page reports Loaded and shows cards; Refs and Check read and tick cards by
 * their reference text. Controls are found by their resource-key texts, such as ApplyFiltersLabel.
 * One test renders the filter bar alone and captures the requests passed to its ApplyFilters
 * callback.
 */
using Bunit;
using Valratra.Meldavo.CRM.Shared;
using MlsIndex = Valratra.Meldavo.CRM.Pages.Mls.Index;

namespace Valratra.Meldavo.CRM.Tests;

/// <summary>The MLS v2 page (/mlslist): search, order, more pages, favourites, business association, send to client.</summary>
public class MlsListingsTests
{
    /// <summary>
    /// Upper bound for each wait; a wait ends as soon as its check passes.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Trimmed reference texts in DOM order; the order matters because the tests compare whole
    /// sequences.
    /// </summary>
    private static List<string> Refs(IRenderedComponent<CascadingAppState> page) =>
        page.FindAll(".mls-property-card__info-ref span").Select(s => s.TextContent.Trim()).ToList();

    /// <summary>
    /// Waits for both Loaded and a non-empty card list, so every test starts with the first load on
    /// screen.
    /// </summary>
    private static IRenderedComponent<CascadingAppState> Open(CrmTestContext ctx)
    {
        var page = ctx.RenderPage<MlsIndex>();
        page.WaitForAssertion(() =>
        {
            Assert.True(page.FindComponent<MlsIndex>().Instance.Loaded);
            Assert.NotEmpty(Refs(page));
        }, Wait);
        return page;
    }

    /// <summary>
    /// Ticks the checkbox of the first card whose text contains the reference; First throws when no
    /// card matches.
    /// </summary>
    private static void Check(IRenderedComponent<CascadingAppState> page, string contract) =>
        page.FindAll(".mls-property-card").First(c => c.TextContent.Contains(contract)).QuerySelector("input[type=checkbox]").Click();

    [Fact]
    public void MlsPageShowsTheNewestListingsAndLoadsMore()
    {
        using var ctx = new CrmTestContext();
        // The expected list holds unsold listings, newest contract first and ties broken by
        // ascending Id.
        var expected = ctx.Store.Read(d => d.Listings.Where(l => !l.Sold).OrderBy(l => l.ContractDaysAgo).ThenBy(l => l.Id).Select(l => l.ContractNumber).ToList());

        var page = Open(ctx);
        Assert.Equal(expected.Take(12), Refs(page));

        // Loading more appends rather than replaces: after one click the cards equal the first 24
        // references.
        page.Find(".infinite-scrolling__more button").Click();
        page.WaitForAssertion(() => Assert.Equal(expected.Take(24), Refs(page)), Wait);
        // the last page is in: nothing more to load
        Assert.Equal(24, expected.Count);
        Assert.Empty(page.FindAll(".infinite-scrolling__more"));
    }

    [Fact]
    public void MlsPageOrdersByPrice()
    {
        using var ctx = new CrmTestContext();
        var page = Open(ctx);

        // the page's order option 4 sorts by price, highest first
        var order = page.FindAll("select").First(s => s.QuerySelectorAll("option").Any(o => o.TextContent == "LowestPriceOrderByLabel"));
        // The option is found by its label text, and its value attribute drives the change.
        order.Change(order.QuerySelectorAll("option").First(o => o.TextContent == "LowestPriceOrderByLabel").GetAttribute("value"));

        // Ties on price are broken by ascending Id, and only the first load of 12 is compared.
        var expected = ctx.Store.Read(d => d.Listings.Where(l => !l.Sold).OrderByDescending(l => l.Price).ThenBy(l => l.Id).Take(12).Select(l => l.ContractNumber).ToList());
        page.WaitForAssertion(() => Assert.Equal(expected, Refs(page)), Wait);
    }

    [Fact]
    public void AFavouriteIsAddedThenRemoved()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = Open(ctx);
        var contract = Refs(page)[0];
        var id = ctx.Store.Read(d => d.Listings.Single(l => l.ContractNumber == contract).Id);
        // Queries the store on every call, so repeated waits see the toggle once it is saved.
        bool IsFavourite() => ctx.Store.Read(d => d.ListingFavorites.Any(f => f.UserId == CrmTestContext.AgencyOwner && f.ProspectId == id));
        // The card is looked up again on each call so that it reflects the latest render.
        AngleSharp.Dom.IElement Card() => page.FindAll(".mls-property-card").First(c => c.TextContent.Contains(contract));

        Card().QuerySelector("button[title=FavoritesLabel]").Click();
        page.WaitForAssertion(() => Assert.True(IsFavourite()), Wait);
        page.WaitForAssertion(() => Assert.NotNull(Card().QuerySelector(".icon-star-fill")), Wait);

        // A second click on the same button must remove the favourite again.
        Card().QuerySelector("button[title=FavoritesLabel]").Click();
        page.WaitForAssertion(() => Assert.False(IsFavourite()), Wait);
    }

    [Theory]
    [InlineData("Associar a negócio", "AssociateBusinessPlaceholder")]
    [InlineData("Enviar para cliente", "SendToClientPlaceholder")]
    public void SelectedListingsGoToABuyersBusiness(string action, string search)
    {
        using var ctx = new CrmTestContext();
        var page = Open(ctx);
        // The first two cards on the page are ticked; the action buttons are awaited because they
        // appear only after a selection.
        var (first, second) = (Refs(page)[0], Refs(page)[1]);
        Check(page, first);
        Check(page, second);

        page.WaitForAssertion(() => page.Find($"button[title='{action}']"), Wait);
        page.Find($"button[title='{action}']").Click();
        page.WaitForAssertion(() => page.Find($"input.blazored-typeahead__input[placeholder={search}]"), Wait);
        // Input raises the typeahead search; MouseDown on a result is what picks it.
        page.Find($"input.blazored-typeahead__input[placeholder={search}]").Input("Carlos");
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__result"), Wait);
        page.Find(".blazored-typeahead__result").MouseDown();
        // both dialogs confirm with the button labelled AssociateLabel
        page.FindAll("button").Last(b => b.TextContent.Trim() == "AssociateLabel").Click();

        // The selected listings' Ids are sorted so they compare equal to the stored records
        // regardless of insert order.
        var ids = ctx.Store.Read(d => d.Listings.Where(l => l.ContractNumber == first || l.ContractNumber == second).Select(l => l.Id).OrderBy(i => i).ToList());
        page.WaitForAssertion(() =>
        {
            var records = ctx.Store.Read(d => (action == "Associar a negócio" ? d.ListingBusinessAssociations : d.ListingsSentToClients).ToList());
            // The test expects the "Carlos" suggestion to be buyer 7001, and both listings to be
            // recorded for that buyer in the table that matches the action.
            Assert.Equal(ids, records.Where(r => r.ProspectBuyerId == 7001).Select(r => r.ProspectId).OrderBy(i => i));
        }, Wait);
    }

    [Fact]
    public void TheTypedSearchBecomesFilters()
    {
        using var ctx = new CrmTestContext();
        var page = Open(ctx);

        // The pulse button only opens the typed search; the later click skips it because it shares
        // the AISearchLabel text.
        page.Find("button.pulse").Click();
        page.WaitForAssertion(() => page.Find("input[placeholder=AISearchPlaceholder]"), Wait);
        page.Find("input[placeholder=AISearchPlaceholder]").Change("T3 em Lisboa até 600 mil");
        page.FindAll("button").First(b => b.TextContent.Trim() == "AISearchLabel" && !b.ClassList.Contains("pulse")).Click();

        // The phrase is expected to become at least 3 bedrooms, a price of at most 600000 and
        // Lisboa as city or location.
        var expected = ctx.Store.Read(d => d.Listings
            .Where(l => !l.Sold && l.Bedrooms >= 3 && l.Price <= 600000 && (l.City == "Lisboa" || l.AddressLocationFullName.Contains("Lisboa")))
            .OrderBy(l => l.ContractDaysAgo).ThenBy(l => l.Id).Select(l => l.ContractNumber).ToList());
        // A non-empty expectation keeps the final comparison from passing on an empty page.
        Assert.NotEmpty(expected);
        page.WaitForAssertion(() => Assert.Equal(expected, Refs(page)), Wait);
    }

    [Fact]
    public void APickedLocalityNarrowsTheList()
    {
        using var ctx = new CrmTestContext();
        var page = Open(ctx);

        page.Find("input.blazored-typeahead__input[placeholder=Localidade]").Input("Porto");
        // Split with a null separator breaks on any whitespace, so a result rendered over several
        // lines compares as "Porto Distrito".
        page.WaitForAssertion(() => Assert.Equal(new[] { "Porto Distrito", "Porto Concelho" },
            page.FindAll(".blazored-typeahead__result").Select(r => string.Join(" ", r.TextContent.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)))), Wait);
        // The first result, Porto Distrito, is picked; listings whose location name starts with
        // "Porto," are expected to remain.
        page.Find(".blazored-typeahead__result").MouseDown();

        var expected = ctx.Store.Read(d => d.Listings.Where(l => !l.Sold && l.AddressLocationFullName.StartsWith("Porto,"))
            .OrderBy(l => l.ContractDaysAgo).ThenBy(l => l.Id).Select(l => l.ContractNumber).ToList());
        Assert.NotEmpty(expected);
        page.WaitForAssertion(() => Assert.Equal(expected, Refs(page)), Wait);
    }

    [Fact]
    public void AppliedAgencyFilterShowsItsListingsOnce()
    {
        using var ctx = new CrmTestContext();
        var page = Open(ctx);

        // The agency select is found by its option text; Meldavo Lisboa Centro is expected to be
        // agency 101.
        var agency = page.FindAll(".filter-sidebar select").First(s => s.QuerySelectorAll("option").Any(o => o.TextContent == "Meldavo Lisboa Centro"));
        agency.Change(agency.QuerySelectorAll("option").First(o => o.TextContent == "Meldavo Lisboa Centro").GetAttribute("value"));
        page.FindAll(".filter-sidebar button").First(b => b.TextContent.Trim() == "ApplyFiltersLabel").Click();

        var expected = ctx.Store.Read(d => d.Listings.Where(l => !l.Sold && l.AgencyId == 101)
            .OrderBy(l => l.ContractDaysAgo).ThenBy(l => l.Id).Select(l => l.ContractNumber).ToList());
        page.WaitForAssertion(() => Assert.Equal(expected, Refs(page)), Wait);
        Thread.Sleep(1000); // no later load appends to the list
        // Comparing again after the pause catches a second load that would append the same
        // listings twice.
        Assert.Equal(expected, Refs(page));
    }

    [Fact]
    public void MlsPageFiltersByPrice()
    {
        using var ctx = new CrmTestContext();
        var page = Open(ctx);

        // Changing the minimum price is expected to filter at once, without pressing Apply.
        page.Find("input[placeholder=MinPriceLabel]").Change("500000");

        var expected = ctx.Store.Read(d => d.Listings.Where(l => !l.Sold && l.Price >= 500000)
            .OrderBy(l => l.ContractDaysAgo).ThenBy(l => l.Id).Select(l => l.ContractNumber).ToList());
        page.WaitForAssertion(() => Assert.Equal(expected, Refs(page)), Wait);
    }

    [Fact]
    public void TheFiltersBarAppliesOnlyWhenAFilterIsSet()
    {
        using var ctx = new CrmTestContext();
        var applied = new List<Valratra.Meldavo.SharedModel.Operations.Listing.ListMlsRequest>();
        var model = new Valratra.Meldavo.CRM.Pages.Mls.V2.Models.MlsFiltersModel();
        // The filter bar is rendered alone with an empty model and empty reference data; each
        // request it passes to ApplyFilters is collected.
        var bar = ctx.Render<Valratra.Meldavo.CRM.Pages.Mls.V2.Components.MlsFilters>(p => p
            .Add(x => x.FiltersModel, model)
            .Add(x => x.ReferenceData, new Valratra.Meldavo.SharedModel.Models.Mls.MlsReferenceDataResult())
            .Add(x => x.ApplyFilters, r => applied.Add(r)));

        bar.FindAll("button").First(b => b.TextContent.Trim() == "ApplyFiltersLabel").Click();
        // With no filter set, pressing Apply sends no request.
        Assert.Empty(applied);

        // The model instance given to the bar is changed directly, with no form input involved.
        model.Bathrooms = 2;
        model.MinNetArea = 90;
        bar.FindAll("button").First(b => b.TextContent.Trim() == "ApplyFiltersLabel").Click();
        var request = Assert.Single(applied);
        Assert.Equal(2, request.BathroomsFrom);
        Assert.Equal(90m, request.AreaNetFrom);
        // The bar shows how many filters are set; here it counts two.
        Assert.Contains("2 AppliedFiltersLabel", bar.Markup);
    }

    [Fact]
    public void TheUsersFavouritesShowAsFavourites()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Admin);
        // Maps each of Admin's favourites to its listing's contract number; Single fails if a
        // favourite has no listing.
        var favourites = ctx.Store.Read(d => d.ListingFavorites.Where(f => f.UserId == CrmTestContext.Admin)
            .Select(f => d.Listings.Single(l => l.Id == f.ProspectId).ContractNumber).ToList());
        var page = Open(ctx);

        foreach (var card in page.FindAll(".mls-property-card"))
        {
            var contract = card.QuerySelector(".mls-property-card__info-ref span").TextContent.Trim();
            // A card shows the filled star exactly when its listing is one of Admin's favourites.
            Assert.Equal(favourites.Contains(contract), card.InnerHtml.Contains("icon-star-fill"));
        }
        // At least one favourite must be on the first page, so the loop has also checked a starred
        // card.
        Assert.Contains(favourites, f => Refs(page).Contains(f));
    }
}
