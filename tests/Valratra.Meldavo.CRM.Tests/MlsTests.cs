using Bunit;
using Valratra.Meldavo.CRM.Pages.Mls;

namespace Valratra.Meldavo.CRM.Tests;

public class MlsTests
{
    [Fact]
    public void ListingDetailShowsTheListingAndItsPhotos()
    {
        using var ctx = new CrmTestContext();
        var listing = ctx.Store.Read(d => d.Listings.First(l => l.MasterId == 1 && l.PhotoIds.Count > 1));

        var page = ctx.RenderPage<Details>(p => p.Add(x => x.ProspectId, listing.Id));

        page.WaitForAssertion(() =>
        {
            Assert.Contains(listing.ContractNumber, page.Markup);
            Assert.Contains(listing.DescriptionPt, page.Markup);
            Assert.All(listing.PhotoIds, id => Assert.Contains($"/listing-photos/{id}", page.Markup));
        }, TimeSpan.FromSeconds(10));
    }
}
