/*
 * Renders the static template, documentation and theme pages inside CascadingAppState and checks
 * each shows a known piece of text or markup. Render builds the page from its Type with a render
 * tree builder, so one helper serves every page, and AssertShow loops over page and text pairs in
 * one shared context. Other tests go further: dashboard charts must draw table rows, the file
 * manager opens a stored folder, grids, tabs and dialogs respond to clicks, and every docs menu
 * link must match a route declared in the application's assembly.
 */
using System.Reflection;
using Bunit;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Pages.Documentation;
using Valratra.Meldavo.CRM.Shared;
using BuyerTemplates = Valratra.Meldavo.CRM.Pages.Templates.Buyers;
using ComponentTemplates = Valratra.Meldavo.CRM.Pages.Templates.Components;
using ManagementTemplates = Valratra.Meldavo.CRM.Pages.Templates.Management;
using SellerTemplates = Valratra.Meldavo.CRM.Pages.Templates.Sellers;

namespace Valratra.Meldavo.CRM.Tests;

/// <summary>The static template, documentation and theme pages: each renders its content through the UI stand-ins.</summary>
public class TemplatesTests
{
    /// <summary>
    /// The page is opened as a component by Type with sequence number 0, so pages are chosen at run
    /// time from the test arrays.
    /// </summary>
    private static IRenderedComponent<CascadingAppState> Render(CrmTestContext ctx, Type page) =>
        ctx.Render<CascadingAppState>(state => state.AddChildContent(builder =>
        {
            builder.OpenComponent(0, page);
            builder.CloseComponent();
        }));

    /// <summary>Renders each page in one signed-in context and checks it shows its text.</summary>
    private static void AssertShow((Type Page, string Text)[] pages)
    {
        using var ctx = new CrmTestContext();
        foreach (var (page, text) in pages)
        {
            var rendered = Render(ctx, page);
            // The failure message names the page and the missing text, since one test covers many
            // pages; this wait uses bUnit's default timeout.
            rendered.WaitForAssertion(() => Assert.True(rendered.Markup.Contains(text), $"{page.FullName} shows no \"{text}\""));
        }
    }

    [Fact]
    public void DocumentationThemeAndAccessPagesRender() => AssertShow(
        new (Type, string)[]
        {
            (typeof(Documentation), "Here you can see how to work and build components"),
            (typeof(Documentation_toolbars), "Prospect Buyer Grid"),
            (typeof(ComponentTemplates.ComponentsPage), "Page Templates"),
            (typeof(ComponentTemplates.BankComparative), "Santander"),
            (typeof(ComponentTemplates.AutomaticDocumentsDownload), "logo-BancoPortugal.png"),
            (typeof(ComponentTemplates.ThemePage), "Theme Blend Producer"),
            (typeof(ComponentTemplates.ThemeButtons), "Theme Buttons"),
            (typeof(ComponentTemplates.ThemeCards), "Theme Cards"),
            (typeof(ComponentTemplates.ThemeFormsControl), "Theme Forms Control"),
            (typeof(ComponentTemplates.ExampleSlicker), "slick-date-picker"),
            (typeof(Pages.Templates.BlankPage.BlankPageFull), "Page Title"),
            (typeof(Pages.Templates.BlankPage.BlankPageLarge), "Page Title"),
            (typeof(Pages.Templates.BlankPage.BlankPageNormal), "Page Title"),
            (typeof(Pages.Templates.BlankPage.BlankPageSmall), "Page Title"),
            (typeof(Pages.Templates.Authorization.AuthorizationPage), "titulo-nao-tem-permissoes.svg"),
            (typeof(Pages.University.MissingCREATE21), "assets/authorization/titulo-nao-tem-permissoes.svg"),
        });

    [Fact]
    public void BuyerTemplatesRender() => AssertShow(
        new (Type, string)[]
        {
            (typeof(BuyerTemplates.AddCalendar), "Escolha o Calendário"),
            (typeof(BuyerTemplates.CreateProposal), "Criar Proposta"),
            (typeof(BuyerTemplates.CrossingList), "Cruzamentos"),
            (typeof(BuyerTemplates.History), "Histórico"),
            (typeof(BuyerTemplates.ProspectList), "Prospeção de Compradores"),
            (typeof(BuyerTemplates.Pipeline), "Pipeline"),
            (typeof(BuyerTemplates.ProposalAccepted), "Proposta Aceite"),
            (typeof(BuyerTemplates.ProposalList), "Propostas"),
            (typeof(BuyerTemplates.ProspectDetail), "Prospeção de Compradores"),
            (typeof(BuyerTemplates.ProspectEdit), "Editar Prospeção Comprador"),
            (typeof(BuyerTemplates.RiskAnalysis), "Análise de Risco"),
            (typeof(BuyerTemplates.RiskAnalysisCompany), "Adicionar Intervenientes"),
            (typeof(BuyerTemplates.ScheduleVisit), "Marcar Visita"),
            (typeof(BuyerTemplates.Spinner), "Show/Hide Spinner"),
            (typeof(BuyerTemplates.VisitCompleted), "Visit Completed"),
            (typeof(BuyerTemplates.VisitFeedback), "Visit Feedback"),
            (typeof(BuyerTemplates.Visits), "Visitas"),
        });

    [Fact]
    public void ManagementDashboardsDrawTheirChartsAsTables()
    {
        using var ctx = new CrmTestContext();
        foreach (var page in new[]
        {
            typeof(ManagementTemplates.ExclusiveContractAgent),
            typeof(ManagementTemplates.ExclusiveContractForecast),
            typeof(ManagementTemplates.PropertyPriceCommissionComparison),
            typeof(ManagementTemplates.Recruitment),
            typeof(ManagementTemplates.SalesCompareLastYear),
            typeof(ManagementTemplates.SalesForecast),
        })
        {
            var rendered = Render(ctx, page);
            // Each dashboard must draw at least one table body row in its chart; the page name is
            // the failure message.
            rendered.WaitForAssertion(() => Assert.True(rendered.FindAll(".e-chart-table tbody tr").Count > 0, page.Name));
        }
        var training = Render(ctx, typeof(ManagementTemplates.TrainingAgents));
        // The training page is checked by its heading text rather than by chart rows.
        training.WaitForAssertion(() => Assert.Contains("Consultores em formação", training.Markup));
    }

    [Fact]
    public void SellerAndPrivateListingTemplatesRender() => AssertShow(
        new (Type, string)[]
        {
            (typeof(SellerTemplates.CreateProperty), "Criar Imóvel"),
            (typeof(SellerTemplates.CreatePropertyMedia), "Carregar Foto"),
            (typeof(SellerTemplates.PropertyDetail), "Apartamento T2 para Venda"),
            (typeof(SellerTemplates.PropertyList), "REF: C0943-87764"),
            (typeof(SellerTemplates.ProspectList), "Prospeções"),
            (typeof(Pages.Templates.Casafari.FSBOCasafari), "Casa independente em El Viso, Madrid"),
        });

    [Fact]
    public void FileManagerBrowsesTheStoredFolders()
    {
        using var ctx = new CrmTestContext();
        var (folder, inFolder) = ctx.Store.Read(d =>
        {
            // Takes the first folder (not a file) in the root, then every entry whose Folder is
            // that folder's path, for example "/docs/" for a folder named docs.
            var first = d.SampleFiles.First(f => f.Folder == "/" && !f.IsFile).Name;
            return (first, d.SampleFiles.Where(f => f.Folder == "/" + first + "/").Select(f => f.Name).ToList());
        });
        var page = Render(ctx, typeof(BuyerTemplates.FileManager));

        page.WaitForAssertion(() => Assert.Contains(folder + "/", page.Markup));
        // The folder button's text is the folder name followed by a slash, matching the markup
        // checked above.
        page.FindAll(".e-filemanager button").First(b => b.TextContent == folder + "/").Click();

        page.WaitForAssertion(() => Assert.All(inFolder, name => Assert.Contains(name, page.Markup)));
    }

    [Fact]
    public void TemplateGridsTabsAndDialogsWorkThroughTheStandIns()
    {
        using var ctx = new CrmTestContext();
        foreach (var page in new[] { typeof(BuyerTemplates.ProspectList), typeof(SellerTemplates.ProspectList) })
        {
            var grid = Render(ctx, page);
            // More than one row is required, and the check runs straight after rendering with no
            // wait.
            Assert.True(grid.FindAll(".e-grid tbody tr").Count > 1, page.FullName);
        }

        var list = Render(ctx, typeof(SellerTemplates.PropertyList));
        // Picking the Mapa tab must swap the content area to the map text.
        list.FindAll(".e-tab-header button").First(b => b.TextContent == "Mapa").Click();
        Assert.Contains("mapa (mapbox)", list.Find(".e-content").TextContent);

        var create = Render(ctx, typeof(SellerTemplates.CreateProperty));
        // No dialog is present until the Adicionar button is clicked, and exactly one after.
        Assert.Empty(create.FindAll("dialog.e-dialog"));
        create.FindAll("button").First(b => b.TextContent.Trim() == "Adicionar").Click();
        Assert.Single(create.FindAll("dialog.e-dialog"));
    }

    [Fact]
    public void DocsMenuLinksOpenRoutedPages()
    {
        using var ctx = new CrmTestContext();
        // Collects the route templates of every type in the application's assembly, trimmed of
        // slashes and compared ignoring case, so "/Ranking/Goal/" and "ranking/goal" are the same
        // route.
        var routes = typeof(Program).Assembly.GetTypes()
            .SelectMany(t => t.GetCustomAttributes<RouteAttribute>())
            .Select(r => r.Template.Trim('/'))
            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        var menu = ctx.Render<DocsMenu>();

        var links = menu.FindAll("a").Select(a => a.GetAttribute("href")).ToList();
        Assert.NotEmpty(links);
        // Each menu href is trimmed the same way before lookup; a link with no matching route
        // template fails.
        Assert.All(links, href => Assert.Contains(href.Trim('/'), routes));
    }
}
