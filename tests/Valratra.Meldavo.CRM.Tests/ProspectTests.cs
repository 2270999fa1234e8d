/*
 * Renders the prospect pages in a CrmTestContext and checks what they leave in the store, in JS
 * interop and in navigation. It covers the photo download, which saves a zip and then moves to the
 * prospect detail page. It also covers the visibility exception, granted by contract number,
 * refused without a status, and shown only to administrators.
 */
using System.IO.Compression;
using Blazored.Toast;
using Bunit;
using Bunit.TestDoubles;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.CRM.Pages.Prospect;

namespace Valratra.Meldavo.CRM.Tests;

public class ProspectTests
{
    [Fact]
    public void DownloadImagesSavesAZipOfThePhotosThenLeavesForTheProspectPage()
    {
        using var ctx = new CrmTestContext();
        var (id, photos) = ctx.Store.Read(d => d.Listings.Where(l => l.MasterId == 1).Select(l => (l.Id, l.PhotoIds.Count)).First());
        // The save call is faked for any arguments, and SetVoidResult completes it, so the page
        // can go on to navigate.
        var save = ctx.JSInterop.SetupVoid("customSaveFileAs", _ => true);
        save.SetVoidResult();
        // The redirect target is built from this base address.
        ctx.Store.Write(d => d.FrontendConfig.FrontendV2 = "http://localhost/v2/"); // the test host's origin: the fake navigation records only in-app addresses

        var page = ctx.RenderPage<DownloadImages>(p => p.Add(x => x.Id, id));

        var nav = ctx.Services.GetRequiredService<BunitNavigationManager>();
        // The redirect is to the FrontendV2 base plus Prospect/Detail/{id}.
        page.WaitForAssertion(() => Assert.Equal($"http://localhost/v2/Prospect/Detail/{id}", nav.Uri), TimeSpan.FromSeconds(10));
        var call = Assert.Single(save.Invocations);
        var zipUrl = (string)call.Arguments[0];
        // The first argument of the save call is a URL that ends with the stored zip's id, and the
        // second is its file name.
        var zip = ctx.Store.Read(d => d.Files.Single(f => zipUrl.EndsWith(f.Id)));
        Assert.Equal(zip.FileName, call.Arguments[1]);
        using var archive = new ZipArchive(new MemoryStream(zip.Content));
        // The archive must hold one entry per photo of the listing.
        Assert.Equal(photos, archive.Entries.Count);
    }

    [Fact]
    public void VisibilityExceptionIsGrantedByContractNumber()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Admin);
        // A listing with no rule yet is picked, so the change from null to true can be seen.
        var contract = ctx.Store.Read(d => d.Listings.First(l => l.MasterId == 1 && l.ExceptionVisibilityRule == null).ContractNumber);
        var page = ctx.RenderPage<VisibilityException>();

        // The contract field is the page's only input that is not the checkbox.
        page.WaitForAssertion(() => page.Find("input:not([type=checkbox])"), TimeSpan.FromSeconds(10));
        page.Find("input:not([type=checkbox])").Input(contract);
        page.Find("button.btn-primary").Click();

        page.WaitForAssertion(() => Assert.True(ctx.Store.Read(d => d.Listings.Single(l => l.ContractNumber == contract).ExceptionVisibilityRule == true)), TimeSpan.FromSeconds(10));
        // Exactly one visibility change is recorded for the grant.
        Assert.Single(ctx.Store.Read(d => d.VisibilityChanges.ToList()));
    }

    [Fact]
    public void AStatusChangeWithoutAStatusIsRefusedWithItsMessage()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Admin);
        // Rendering BlazoredToasts puts the toasts into markup that can be searched.
        var toasts = ctx.Render<BlazoredToasts>();
        var page = ctx.RenderPage<VisibilityException>();
        page.WaitForAssertion(() => page.Find("input[type=checkbox]"), TimeSpan.FromSeconds(10));

        // Ticking the box asks for a status change, but no status is chosen, so the request must
        // be refused.
        page.Find("input[type=checkbox]").Change(true);
        page.Find("input:not([type=checkbox])").Input("MLS-1001");
        page.Find("button.btn-primary").Click();

        toasts.WaitForAssertion(() => Assert.Contains("EmptyStatusIdMessage", toasts.Markup), TimeSpan.FromSeconds(10));
        // A refused request records no visibility change.
        Assert.Empty(ctx.Store.Read(d => d.VisibilityChanges.ToList()));
    }

    [Fact]
    public void VisibilityExceptionIsOnlyForTheAdministrators()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        var page = ctx.RenderPage<VisibilityException>();
        // The agent sees the unauthorized message and no primary button to submit with.
        page.WaitForAssertion(() => Assert.Contains("UnauthorizedMessage", page.Markup), TimeSpan.FromSeconds(10));
        Assert.Empty(page.FindAll("button.btn-primary"));
    }
}
