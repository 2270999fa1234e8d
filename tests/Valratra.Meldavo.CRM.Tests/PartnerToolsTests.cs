using System.Security.Claims;
using Blazored.Toast.Services;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Valratra.Meldavo.CRM.Pages.Casafari;
using Valratra.Meldavo.CRM.Pages.Marketplace.List;
using AdeneList = Valratra.Meldavo.CRM.Pages.Marketplace.Adene.Components.List;
using CatastroList = Valratra.Meldavo.CRM.Pages.Marketplace.Catastro.Components.List;
using GenericImporterPage = Valratra.Meldavo.CRM.Pages.GenericImporter.Index;
using SellersOfAgent = Valratra.Meldavo.CRM.Sellers.View.Sellers.Prospect.List;

namespace Valratra.Meldavo.CRM.Tests;

public class PartnerToolsTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    [Fact]
    public void EnergyCertificateIsLookedUpAndAProspectCreatedForAContact()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var prospectId = 0;
        var page = ctx.Render<AdeneList>(p => p.Add(x => x.NavigateToProspectDetail, EventCallback.Factory.Create<int>(this, id => prospectId = id)));
        page.WaitForAssertion(() => page.Find("input[placeholder=ReferencePlaceholder]"), Wait);

        page.Find("input[placeholder=ReferencePlaceholder]").Change("SCE0000123456789");
        page.FindAll("button").First(b => b.TextContent == "SearchButton").Click();
        page.WaitForAssertion(() => Assert.Contains("Edifício Castilho", page.Markup), Wait);
        page.Find("select").Change(page.FindAll("option").First(o => o.TextContent == "Venda").GetAttribute("value"));
        page.WaitForAssertion(() => page.FindAll("tr").First(r => r.TextContent.Contains("Beatriz Costa")).QuerySelector("a").Click(), Wait);
        page.FindAll("button").First(b => b.TextContent == "CreateButtonLabel").Click();

        page.WaitForAssertion(() => Assert.NotEqual(0, prospectId), Wait);
        var prospect = ctx.Store.Read(d => d.MarketplaceProspects.Single(p => p.Id == prospectId).ByContact);
        Assert.Equal(2, prospect.Prospect.ContactId);
        Assert.Equal(1, prospect.Prospect.BusinessTypeId);
        Assert.Equal("SCE0000123456789", prospect.Property.EnergyCertificateNumber);
        Assert.Equal("B", prospect.Property.EnergyCertificateRating);
    }

    [Fact]
    public void ParcelIsLookedUpInTheCatastro()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = ctx.Render<CatastroList>();
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("input[type=text]")), Wait);

        page.FindAll("input[type=text]").First().Change("9872023VH5797S0001WX");
        page.FindAll("button").First(b => b.TextContent == "SearchButton").Click();

        page.WaitForAssertion(() => Assert.Contains("Calle de Serrano 45, 28001 Madrid", page.Markup), Wait);
        Assert.Contains("1965", page.Markup);
    }

    [Fact]
    public void FsboLeadIsTakenAndTheSameOwnersOtherLeadRefusedAsDuplicate()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        var page = ctx.RenderPage<FSBOCasafari>();
        page.WaitForAssertion(() => Assert.Contains("Rua das Flores 3", page.Markup), Wait);

        page.WaitForAssertion(() => Lead(page, "Rua das Flores 3").QuerySelector("button").Click(), Wait);
        page.WaitForAssertion(() => Assert.Contains("917 444 555", Lead(page, "Rua das Flores 3").TextContent), Wait);
        Assert.Equal(CrmTestContext.Agent, ctx.Store.Read(d => d.CasafariLeads.Single(l => l.Id == 2).InetUserId));

        var toasts = new List<RenderFragment>();
        ctx.Services.GetRequiredService<IToastService>().OnShow += (_, message, _) => toasts.Add(message);
        page.WaitForAssertion(() => Lead(page, "Estrada da Malveira").QuerySelector("button").Click(), Wait);
        Eventually(() => Assert.Single(toasts));
        Assert.Contains("DuplicatedData", ctx.Render(toasts[0]).Markup);
        Assert.Null(ctx.Store.Read(d => d.CasafariLeads.Single(l => l.Id == 4).InetUserId));
        Assert.Single(ctx.Store.Read(d => d.CasafariContacts.ToList()));
    }

    [Fact]
    public void PropertyFileIsImportedForTheChosenAgent()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<GenericImporterPage>();
        page.WaitForAssertion(() => page.Find("input[placeholder=SearchAgencyName]"), Wait);

        page.Find("input[placeholder=SearchAgencyName]").Input("Lisboa Centro");
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__result").MouseDown(), Wait);
        page.WaitForAssertion(() => page.Find("input[placeholder=SearchAgentName]:not([disabled])").Input("João"), Wait);
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__result").MouseDown(), Wait);
        var file = """
            [ { "property": { "fullAddress": "Rua Augusta 10, Lisboa", "totalBedrooms": 2 }, "price": 310000, "idExternal": "EXT-77" },
              { "property": { "fullAddress": "Rua do Ouro 5, Lisboa", "totalBedrooms": 3 }, "price": 420000, "idExternal": "EXT-78" } ]
            """;
        page.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText(file, "imoveis.json"));
        page.FindAll("button").First(b => b.TextContent.Contains("ProcessButton")).Click();

        page.WaitForAssertion(() => Assert.Equal(2, page.Markup.Split("Imported with prospect").Length - 1), Wait);
        var sellers = ctx.RenderPage<SellersOfAgent>(p => p.Add(x => x.UserId, CrmTestContext.Agent).Add(x => x.MasterId, 1));
        sellers.WaitForAssertion(() => Assert.Equal(new[] { "EXT-77", "EXT-78" }, sellers.FindAll("tr.seller-prospect td:first-child").Select(td => td.TextContent).Where(n => n.StartsWith("EXT"))), Wait);
    }

    [Theory]
    [InlineData(CrmTestContext.Admin, true)]
    [InlineData(CrmTestContext.Agent, false)]
    public void MarketplaceShowsThePortalAndListGloballyTilesOnlyWithTheirPermissionCodes(string user, bool portals)
    {
        using var ctx = new CrmTestContext(user);
        // the page reads the signed-in user's name (CrmTestContext's SetRoles after SetClaims leaves the principal without its claims)
        var (name, email, master) = ctx.Store.Read(d => (d.User(user).Name, d.User(user).Email, d.User(user).MasterId));
        ctx.AddAuthorization().SetClaims(new Claim("sub", user), new Claim("name", name), new Claim("email", email), new Claim("master_id", master.ToString()));
        var page = ctx.RenderPage<MarketplaceList>();
        page.WaitForAssertion(() => Assert.Contains("Signaturit", page.Markup), Wait);

        Assert.Equal(portals, page.Markup.Contains("PortalMLS"));
        Assert.Equal(portals, page.Markup.Contains("SectionListglobally"));
        if (portals)
        {
            page.WaitForAssertion(() => Assert.Contains("Rightmove", page.Markup), Wait);
        }
    }

    [Fact]
    public void TileThatOpensANewTabAsksTheBrowserForNoResult()
    {
        using var ctx = new CrmTestContext();
        var (name, email, master) = ctx.Store.Read(d => (d.User(CrmTestContext.Admin).Name, d.User(CrmTestContext.Admin).Email, d.User(CrmTestContext.Admin).MasterId));
        ctx.AddAuthorization().SetClaims(new Claim("sub", CrmTestContext.Admin), new Claim("name", name), new Claim("email", email), new Claim("master_id", master.ToString()));
        var page = ctx.RenderPage<MarketplaceList>();
        // the tile's button shows once its link is loaded
        page.WaitForAssertion(() => page.FindAll(".card-btn").First(t => t.TextContent.Contains("LongTimeAgoDescription")).QuerySelector("button").Click(), Wait);

        // window.open's window can't be sent back to .NET: a call that asks for it ends the runtime
        Eventually(() => Assert.NotEmpty(ctx.JSInterop.Invocations["open"]));
        var open = Assert.Single(ctx.JSInterop.Invocations["open"]);
        Assert.True(open.IsVoidResultInvocation);
        Assert.Equal("_blank", open.Arguments[1]);
    }

    /// <summary>Retries an assertion about what happens outside the render tree (toasts, the store) until it passes or time runs out.</summary>
    internal static void Eventually(Action assertion)
    {
        var until = DateTime.Now + Wait;
        while (true)
        {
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

    private static AngleSharp.Dom.IElement Lead(IRenderedComponent<CascadingAppState> page, string address) =>
        page.FindAll("article").Single(a => a.TextContent.Contains(address));
}
