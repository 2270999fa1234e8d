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

namespace Valratra.Meldavo.CRM.Tests;

public class PartnerToolsTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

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
