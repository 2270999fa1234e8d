/*
 * Drives the partner-tool pages of the CRM through bUnit against the stub data store: each test
 * renders a page, fills inputs and clicks buttons picked by their rendered text, then checks the
 * markup, the navigation URI or the store. Checks inside the render tree are retried with
 * WaitForAssertion, and checks outside it are retried with Eventually. Eventually covers toasts
 * gathered by Toasts and records read from the store. CreateForContact holds the steps the
 * certificate and parcel tests share: pick a business type and a contact, confirm, and read the
 * new listing back by the id in the detail URI. Toasts only records toasts shown after it
 * subscribes, so it must be called before the action that raises them.
 */
using System.Security.Claims;
using Blazored.Toast.Services;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Valratra.Meldavo.CRM.Pages.Casafari;
using Valratra.Meldavo.CRM.Pages.Marketplace.List;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.Api.Stub.Data;
using AdenePage = Valratra.Meldavo.CRM.Pages.Marketplace.Adene.Index;
using CatastroPage = Valratra.Meldavo.CRM.Pages.Marketplace.Catastro.Index;
using NorravexPage = Valratra.Meldavo.CRM.Pages.Marketplace.Norravex.Index;
using GenericImporterPage = Valratra.Meldavo.CRM.Pages.GenericImporter.Index;
using SellersOfAgent = Valratra.Meldavo.CRM.Sellers.View.Sellers.Prospect.List;

namespace Valratra.Meldavo.CRM.Tests;

public class PartnerToolsTests
{
    /// <summary>
    /// One timeout for every WaitForAssertion here and for Eventually, which SellersTests also
    /// calls.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    [Fact]
    public void EnergyCertificateIsLookedUpAndAListingCreatedForAContact()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = ctx.RenderPage<AdenePage>();
        // Find throws until the search input has rendered, so wrapping it in WaitForAssertion
        // waits for the page's first load.
        page.WaitForAssertion(() => page.Find("input[placeholder=ReferencePlaceholder]"), Wait);

        page.Find("input[placeholder=ReferencePlaceholder]").Change("SCE0000123456789");
        // Buttons are matched by their exact text, so a label change in the markup breaks the
        // lookup.
        page.FindAll("button").First(b => b.TextContent == "SearchButton").Click();
        page.WaitForAssertion(() => Assert.Contains("Edifício Castilho", page.Markup), Wait);
        var listing = CreateForContact(ctx, page, "Sara Lopes");

        // Comparing tuples checks contact id, contact name and owning agent in one assertion, and
        // a failure shows all three values.
        Assert.Equal((505, "Sara Lopes", CrmTestContext.AgencyOwner), (listing.ContactId, listing.ContactName, listing.AgentId));
        Assert.Equal(2, listing.BusinessTypeId); // Venda
        Assert.Equal(("Rua Castilho, 50, 3.º Esq.", 3, 1998), (listing.StreetName, listing.Bedrooms, listing.ConstructionYear));

        // with no contract yet, the listing stays out of the MLS, whose cards show the contract reference
        var mls = ctx.RenderPage<Valratra.Meldavo.CRM.Pages.Mls.List>();
        // The MLS page shows 12 cards, so the expected network order is cut to its first 12 before
        // it is compared.
        mls.WaitForAssertion(() => Assert.Equal(MlsTests.NetworkNewestFirst(ctx, 1).Take(12), MlsTests.Shown(mls)), Wait);
    }

    [Fact]
    public void EmptyCertificateNumberIsRefused()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var toasts = Toasts(ctx);
        var page = ctx.RenderPage<AdenePage>();
        // The reference input is left empty, and the click sits inside WaitForAssertion so it is
        // retried until the search button exists.
        page.WaitForAssertion(() => page.FindAll("button").First(b => b.TextContent == "SearchButton").Click(), Wait);

        // Assert.Single requires exactly one toast, and its fragment has to be rendered to read
        // the text inside it.
        Eventually(() => Assert.Contains("certificado", ctx.Render(Assert.Single(toasts)).Markup));
        // The business type step never appears, so the empty search produced no result to build a
        // listing from.
        Assert.DoesNotContain("BusinessTypeMessage", page.Markup);
    }

    [Fact]
    public void ParcelIsLookedUpInTheCatastroAndAListingCreatedForAContact()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = ctx.RenderPage<CatastroPage>();
        // The first text input on the parcel page is taken as the reference field.
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("input[type=text]")), Wait);

        page.FindAll("input[type=text]").First().Change("9872023VH5797S0001WX");
        page.FindAll("button").First(b => b.TextContent == "SearchButton").Click();
        page.WaitForAssertion(() => Assert.Contains("Calle de Serrano 45, 28001 Madrid", page.Markup), Wait);
        // The construction year is checked on screen before the listing copies it.
        Assert.Contains("1965", page.Markup);
        var listing = CreateForContact(ctx, page, "Rita Fonseca");

        // The contact, street, construction year and property type all come from the parcel and
        // contact chosen above.
        Assert.Equal((506, "Calle de Serrano", 1965, 1), (listing.ContactId, listing.StreetName, listing.ConstructionYear, listing.PropertyTypeId));
    }

    [Fact]
    public void NorravexContactIsFoundByNameAndOpensTheAdeneToolWhereItsListingIsCreated()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = ctx.RenderPage<NorravexPage>();
        // the contacts of the user's agency
        page.WaitForAssertion(() => Assert.Equal(3, page.FindAll("tbody tr").Count), Wait);

        // Input sets the filter text, but the list is only filtered on the Enter key that follows.
        page.Find("input[placeholder=FilterContactNameLabel]").Input("lopes");
        page.Find("input[placeholder=FilterContactNameLabel]").KeyDown(new KeyboardEventArgs { Code = "Enter" });
        // Filtering must leave exactly one row, and that row must hold the searched contact.
        page.WaitForAssertion(() => Assert.Contains("Sara Lopes", Assert.Single(page.FindAll("tbody tr")).TextContent), Wait);
        // The find and the click run in one dispatcher call, so a re-render between them can't
        // leave the click on an element that is gone.
        page.InvokeAsync(() => page.Find("tbody tr a").Click()).Wait();
        // The row's link leads to the certificate tool with contact 505 in the path.
        Eventually(() => Assert.EndsWith("/Marketplace/Adene/505", ctx.Services.GetRequiredService<NavigationManager>().Uri));

        // bUnit's navigation only changes the URI, so the test renders the certificate page itself
        // and passes it the contact id from that path.
        var adene = ctx.RenderPage<AdenePage>(p => p.Add(x => x.ContactId, 505));
        adene.WaitForAssertion(() => Assert.Contains("Sara Lopes", adene.Markup), Wait);
        adene.Find("input[placeholder=ReferencePlaceholder]").Change("SCE0000987654321");
        adene.FindAll("button").First(b => b.TextContent == "SearchButton").Click();
        adene.WaitForAssertion(() => Assert.Contains("Boavista Prime", adene.Markup), Wait);
        // Change needs the option's value, not its label, so the value is read from the option
        // whose text matches.
        adene.Find("select").Change(adene.FindAll("option").First(o => o.TextContent == "Venda").GetAttribute("value"));
        // With the contact passed in, the create link is clicked directly instead of a contact
        // row.
        adene.WaitForAssertion(() => adene.FindAll("a").First(a => a.TextContent == "CreateProspectionButtonLabel").Click(), Wait);
        adene.FindAll("button").First(b => b.TextContent == "CreateButtonLabel").Click();

        // No detail URI is read on this path, so the listing is found in the store by its street
        // and its contact is checked.
        Eventually(() => Assert.Equal(505, ctx.Store.Read(d => d.Listings.Single(l => l.StreetName == "Avenida da Boavista, 1200, 5.º")).ContactId));
    }

    /// <summary>Picks Venda, the contact's row and confirms: the new listing opens on its detail page.</summary>
    private static ListingRecord CreateForContact(CrmTestContext ctx, IRenderedComponent<CascadingAppState> page, string contact)
    {
        page.Find("select").Change(page.FindAll("option").First(o => o.TextContent == "Venda").GetAttribute("value"));
        // Clicks the first link in the first row whose text holds the contact name, retrying until
        // the contact rows have rendered.
        page.WaitForAssertion(() => page.FindAll("tr").First(r => r.TextContent.Contains(contact)).QuerySelector("a").Click(), Wait);
        page.FindAll("button").First(b => b.TextContent == "CreateButtonLabel").Click();

        var nav = ctx.Services.GetRequiredService<NavigationManager>();
        // The pattern requires a numeric id before the trailing /Detail, which the next line
        // relies on.
        Eventually(() => Assert.Matches("/Sellers/List/[0-9]+/Detail$", nav.Uri));
        // For a URI ending in /Sellers/List/42/Detail, splitting on '/' puts "Detail" last and
        // "42" at [^2].
        var id = int.Parse(nav.Uri.Split('/')[^2]);
        // Single throws unless exactly one listing has that id.
        return ctx.Store.Read(d => d.Listings.Single(l => l.Id == id));
    }

    [Fact]
    public void FsboLeadIsTakenAndTheSameOwnersOtherLeadRefusedAsDuplicate()
    {
        // Runs as the agent, who becomes the owner of the lead taken below.
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        var page = ctx.RenderPage<FSBOCasafari>();
        page.WaitForAssertion(() => Assert.Contains("Rua das Flores 3", page.Markup), Wait);

        // The lead card's button takes the lead; the click is retried until the card has rendered.
        page.WaitForAssertion(() => Lead(page, "Rua das Flores 3").QuerySelector("button").Click(), Wait);
        // The phone number and the area appear in the card only after the lead is taken.
        page.WaitForAssertion(() => Assert.Contains("917 444 555", Lead(page, "Rua das Flores 3").TextContent), Wait);
        Assert.Contains("260 m²", Lead(page, "Rua das Flores 3").TextContent);
        // Taking the lead stores the signed-in agent on that lead.
        Assert.Equal(CrmTestContext.Agent, ctx.Store.Read(d => d.CasafariLeads.Single(l => l.Id == 2).InetUserId));

        // Subscribes before the second click so the duplicate warning is captured.
        var toasts = Toasts(ctx);
        // A second lead of the same owner is taken, and it must be refused.
        page.WaitForAssertion(() => Lead(page, "Estrada da Malveira").QuerySelector("button").Click(), Wait);
        Eventually(() => Assert.Single(toasts));
        Assert.Contains("DuplicatedData", ctx.Render(toasts[0]).Markup);
        // The refused lead keeps no agent.
        Assert.Null(ctx.Store.Read(d => d.CasafariLeads.Single(l => l.Id == 4).InetUserId));
        // Only one contact record exists, the one made when the first lead was taken.
        Assert.Single(ctx.Store.Read(d => d.CasafariContacts.ToList()));
    }

    [Fact]
    public void PropertyFileIsImportedForTheChosenAgent()
    {
        // No user is passed here, unlike the tests above.
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<GenericImporterPage>();
        page.WaitForAssertion(() => page.Find("input[placeholder=SearchAgencyName]"), Wait);

        page.Find("input[placeholder=SearchAgencyName]").Input("Lisboa Centro");
        // The typeahead takes a result on MouseDown, not on click.
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__result").MouseDown(), Wait);
        // The agent search is disabled until an agency is chosen, so the selector waits for its
        // enabled state.
        page.WaitForAssertion(() => page.Find("input[placeholder=SearchAgentName]:not([disabled])").Input("João"), Wait);
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__result").MouseDown(), Wait);
        var file = """
            [ { "property": { "fullAddress": "Rua Augusta 10, Lisboa", "totalBedrooms": 2 }, "price": 310000, "idExternal": "EXT-77" },
              { "property": { "fullAddress": "Rua do Ouro 5, Lisboa", "totalBedrooms": 3 }, "price": 420000, "idExternal": "EXT-78" } ]
            """;
        // Uploads a JSON file with two properties, each with an external id.
        page.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText(file, "imoveis.json"));
        page.FindAll("button").First(b => b.TextContent.Contains("ProcessButton")).Click();

        // Splitting on the phrase gives one more part than its count, so two imports give three
        // parts, minus one is 2.
        page.WaitForAssertion(() => Assert.Equal(2, page.Markup.Split("Imported with prospect").Length - 1), Wait);
        // Renders the sellers list of the agent picked above, since the import does not navigate
        // there.
        var sellers = ctx.RenderPage<SellersOfAgent>(p => p.Add(x => x.UserId, CrmTestContext.Agent).Add(x => x.MasterId, 1));
        // Only rows whose first cell starts with EXT are kept, and they must be the two imported
        // ids in file order.
        sellers.WaitForAssertion(() => Assert.Equal(new[] { "EXT-77", "EXT-78" }, sellers.FindAll("tr.seller-prospect td:first-child").Select(td => td.TextContent).Where(n => n.StartsWith("EXT"))), Wait);
    }

    [Theory]
    [InlineData(CrmTestContext.Admin, true)]
    [InlineData(CrmTestContext.Agent, false)]
    public void MarketplaceShowsThePortalAndListGloballyTilesOnlyWithTheirPermissionCodes(string user, bool portals)
    {
        // The context's own sign-in is replaced below with explicit claims.
        using var ctx = new CrmTestContext(user);
        // the page reads the signed-in user's name (CrmTestContext's SetRoles after SetClaims leaves the principal without its claims)
        var (name, email, master) = ctx.Store.Read(d => (d.User(user).Name, d.User(user).Email, d.User(user).MasterId));
        // The claim values are read from the store so they match the user's record, with the
        // master id written as a string.
        ctx.AddAuthorization().SetClaims(new Claim("sub", user), new Claim("name", name), new Claim("email", email), new Claim("master_id", master.ToString()));
        var page = ctx.RenderPage<MarketplaceList>();
        page.WaitForAssertion(() => Assert.Contains("Signaturit", page.Markup), Wait);

        // The portal tile and the section tile are both present for the admin and both absent for
        // the agent.
        Assert.Equal(portals, page.Markup.Contains("PortalMLS"));
        Assert.Equal(portals, page.Markup.Contains("SectionListglobally"));
        // The later tile is loaded separately, so it has its own wait, and only the admin case
        // waits for it.
        if (portals)
        {
            page.WaitForAssertion(() => Assert.Contains("Rightmove", page.Markup), Wait);
        }
    }

    [Fact]
    public void TileThatOpensANewTabAsksTheBrowserForNoResult()
    {
        using var ctx = new CrmTestContext();
        // Builds the same claims as the theory above, fixed to the admin.
        var (name, email, master) = ctx.Store.Read(d => (d.User(CrmTestContext.Admin).Name, d.User(CrmTestContext.Admin).Email, d.User(CrmTestContext.Admin).MasterId));
        ctx.AddAuthorization().SetClaims(new Claim("sub", CrmTestContext.Admin), new Claim("name", name), new Claim("email", email), new Claim("master_id", master.ToString()));
        var page = ctx.RenderPage<MarketplaceList>();
        // the tile's button shows once its link is loaded
        page.WaitForAssertion(() => page.FindAll(".card-btn").First(t => t.TextContent.Contains("LongTimeAgoDescription")).QuerySelector("button").Click(), Wait);

        // window.open's window can't be sent back to .NET: a call that asks for it ends the runtime
        Eventually(() => Assert.NotEmpty(ctx.JSInterop.Invocations["open"]));
        // The tile must call open exactly once.
        var open = Assert.Single(ctx.JSInterop.Invocations["open"]);
        // A void invocation means the page used the call that asks for no result.
        Assert.True(open.IsVoidResultInvocation);
        // The second argument of window.open is the target, which must be a new tab.
        Assert.Equal("_blank", open.Arguments[1]);
    }

    /// <summary>
    /// The handler stays subscribed for the life of the context and appends each shown toast's
    /// message fragment to the list it returns.
    /// </summary>
    private static List<RenderFragment> Toasts(CrmTestContext ctx)
    {
        var toasts = new List<RenderFragment>();
        ctx.Services.GetRequiredService<IToastService>().OnShow += (_, message, _) => toasts.Add(message);
        return toasts;
    }

    /// <summary>Retries an assertion about what happens outside the render tree (toasts, the store) until it passes or time runs out.</summary>
    internal static void Eventually(Action assertion)
    {
        // The deadline is fixed at the first try, so every retry counts against the same timeout.
        var until = DateTime.Now + Wait;
        while (true)
        {
            // While the deadline has not passed, a failure is swallowed and retried after 50 ms.
            // Once it passes, the exception filter no longer matches, so the last failure is
            // thrown.
            try
            {
                assertion();
                return;
            }
            catch (Exception) when (DateTime.Now < until)
            {
                Thread.Sleep(50);
            }
        }
    }

    /// <summary>
    /// Single throws if the address matches no article card or more than one.
    /// </summary>
    private static AngleSharp.Dom.IElement Lead(IRenderedComponent<CascadingAppState> page, string address) =>
        page.FindAll("article").Single(a => a.TextContent.Contains(address));
}
