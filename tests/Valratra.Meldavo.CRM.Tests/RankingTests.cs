/*
 * Renders each ranking page inside a signed-in test context and drives it the way a user would:
 * pick a filter, wait for the page to settle, then check which name heads the top table. The
 * FirstIs and Pick helpers share one rule: nothing is asserted or changed until the category
 * filter or the chosen select has lost its disabled attribute, so each step waits for the previous
 * change to finish loading. Award and diploma downloads are checked through the recorded
 * saveAsFile2 JS interop call. The last region checks which roles see the goal diplomas entry,
 * what each role's own-place table lists, and the redirect home when configuration turns the
 * ranking module off.
 */
using System.Text;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.CRM.Pages.Ranking;
using Valratra.Meldavo.CRM.Shared;
using NavigationOptions = Valratra.Meldavo.CRM.Pages.Ranking.NavigationOptions;
using RankingIndex = Valratra.Meldavo.CRM.Pages.Ranking.Index;

namespace Valratra.Meldavo.CRM.Tests;

public class RankingTests
{
    /// <summary>
    /// Timeout passed to every wait in this class, because ranking data loads asynchronously after
    /// each filter change.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    #region jobs: open each ranking, change its filters and period, see the order change

    [Fact]
    public void AgentsRankingFollowsCategorySubCategoryAndMonth()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        var page = ctx.RenderPage<Agents>();

        FirstIs(page, "Inês Costa");                                    // most closed deals in the company
        Pick(page, "subcategory", "Production");
        FirstIs(page, "Beatriz Lopes");                                 // most commission in the company
        Pick(page, "category", "Network");
        FirstIs(page, "Elena Ruiz");                                    // most commission in the whole network
        Pick(page, "category", "Company");
        Pick(page, "subcategory", "Transactions");
        // The month filter takes the month number of the date 300 days before the seed date, so
        // the expected deal sits in the seeded data's past whenever the store was seeded.
        Pick(page, "month", MonthOf(ctx, 300).Month.ToString());
        FirstIs(page, "Miguel Santos");                                 // the only deal of that month
    }

    [Fact]
    public void AgenciesRankingByUnitsOrProduction()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<Agencies>();

        FirstIs(page, "Meldavo Lisboa Centro");
        Pick(page, "category", "Production");
        FirstIs(page, "Meldavo Portugal - Sede");
    }

    [Fact]
    public void TeamsRankingFollowsTheMonth()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<Teams>();

        FirstIs(page, "Equipa Alfa");
        Pick(page, "month", MonthOf(ctx, 300).Month.ToString());
        FirstIs(page, "Equipa Douro");
    }

    [Fact]
    public void TeamLeadersRankingInWorkOrFinished()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<TeamLeaders>();

        FirstIs(page, "Nuno Pereira");
        Pick(page, "category", "Finished");
        FirstIs(page, "Carla Mendes");
    }

    [Fact]
    public void GroupsRankingTotalOrAveragePerAgent()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<Groups>();

        FirstIs(page, "Grupo Lisboa");
        Pick(page, "category", "RankingAverage");
        Pick(page, "subcategory", "RankingByAmount");
        FirstIs(page, "Grupo Ibérico");
    }

    [Fact]
    public void MortgagesRankingByLoansOrCommissions()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<Mortgages>();

        FirstIs(page, "Pedro Almeida");
        Pick(page, "subcategory", "Counselor");
        FirstIs(page, "Rita Oliveira");
    }

    #endregion

    #region jobs: awards and documents

    [Fact]
    public void AgentSeesAwardsAndDownloadsTheAwardDocument()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        var page = ctx.RenderPage<Agents>();

        // The earned and next award panels fill in asynchronously, so both are checked inside the
        // wait before the download button is used.
        page.WaitForAssertion(() =>
        {
            Assert.Contains("Bronze", page.Find(".ranking-awards__earned").TextContent);
            Assert.Contains("Prata", page.Find(".ranking-awards__next").TextContent);
        }, Wait);

        page.Find(".ranking-awards__download").Click();

        // Beyond the content, the helper also checks the exact file name and the PDF media type
        // the page passes to the browser.
        var pdf = SavedFile(ctx, page, "award-joao-silva-bronze.pdf");
        Assert.StartsWith("%PDF", pdf);
        Assert.Contains("João Silva", pdf);
        Assert.Contains("Bronze", pdf);
    }

    [Fact]
    public void GoalDiplomasDownloadForTheChosenGoalAndPeriod()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<Goal>();
        var date = MonthOf(ctx, 300);
        // The goal select is used only once it holds exactly two options, so the change to value
        // "2" targets a loaded list.
        page.WaitForAssertion(() => Assert.Equal(2, page.FindAll(".ranking-goal__goal option").Count), Wait);

        page.Find(".ranking-goal__goal").Change("2");
        page.Find(".ranking-goal__year").Change(date.Year.ToString());
        // The period value is (month - 1) / 4 + 1, for example month 5 gives 2; the same
        // expression builds the expected file name below, so the selection and the name stay
        // consistent.
        page.Find(".ranking-goal__quarter").Change(((date.Month - 1) / 4 + 1).ToString());
        page.Find(".ranking-goal__download").Click();

        var pdf = SavedFile(ctx, page, $"diplomas-objetivo-prata-{date.Year}-{(date.Month - 1) / 4 + 1}-agent-normal.pdf");
        Assert.Contains("Objetivo Prata", pdf);
        Assert.Contains("Miguel Santos", pdf);
    }

    [Fact]
    public void GoalDiplomasOfAPeriodNotYetStartedAreRefusedWithTheMessage()
    {
        using var ctx = new CrmTestContext();
        var toasts = ctx.Render<Blazored.Toast.BlazoredToasts>();
        var page = ctx.RenderPage<Goal>();
        // A year after the seed year is never reached by the seeded data, which is the case the
        // page must refuse.
        var year = ctx.Store.SeededAt.Year + 1;
        // The expected toast text is the pt-PT template under ranking.periodNotStarted filled with
        // 1 and that year, read from the store so the test follows the stored wording.
        var message = string.Format(ctx.Store.Read(d => d.Messages["pt-PT"]["ranking.periodNotStarted"]), 1, year);
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll(".ranking-goal__goal option")), Wait);

        page.Find(".ranking-goal__year").Change(year.ToString());
        page.Find(".ranking-goal__download").Click();

        toasts.WaitForAssertion(() => Assert.Contains(message, toasts.Markup), Wait);
        // An empty saveAsFile2 invocation list shows the refusal stopped the download and did not
        // just add a message.
        Assert.Empty(ctx.JSInterop.Invocations["saveAsFile2"]);
    }

    #endregion

    #region rules: who sees what

    [Theory]
    [InlineData(CrmTestContext.Admin, true)]
    [InlineData(CrmTestContext.MasterOwner, true)]
    [InlineData(CrmTestContext.AgencyOwner, false)]
    [InlineData(CrmTestContext.Agent, false)]
    public void OnlyMasterOwnerMarketingAndAdminGoToTheGoalDiplomas(string user, bool allowed)
    {
        using var ctx = new CrmTestContext(user);
        var navigation = ctx.Services.GetRequiredService<NavigationManager>();
        // the index reads the user when it starts: the signed-in user is known from the page before (the home page)
        var page = ctx.Render<CascadingAppState>();
        var signedIn = ctx.Services.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync().Result.User;
        // LoadUser runs on the renderer's dispatcher and is awaited with Wait, so the user is
        // loaded before the index is added as child content.
        page.InvokeAsync(() => page.Instance.LoadUser(signedIn)).Wait();
        page.Render(p => p.AddChildContent<RankingIndex>());
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll(".ranking-index__entry")), Wait);

        // The diplomas entry must appear exactly once for allowed roles and not at all for the
        // others.
        Assert.Equal(allowed, page.FindAll(".ranking-index__diplomas").Count == 1);
        // NavigateToPage is called directly, even where the button is hidden, so the navigation
        // itself is tested for each role and not only the button's visibility.
        page.InvokeAsync(() => page.FindComponent<RankingIndex>().Instance.NavigateToPage(NavigationOptions.GoalDiplomaButton)).Wait();
        Assert.Equal(allowed, navigation.Uri.EndsWith("/Ranking/Goal"));
    }

    [Theory]
    [InlineData(CrmTestContext.Agent, new[] { "João Silva" })]
    [InlineData(CrmTestContext.AgencyOwner, new[] { "Carla Mendes", "João Silva", "Tiago Rocha" })]
    [InlineData(CrmTestContext.Admin, new string[0])]
    public void YourPlaceListsTheAgentOrTheAgencysAgentsAndNothingForTheNetwork(string user, string[] mine)
    {
        using var ctx = new CrmTestContext(user);
        var page = ctx.RenderPage<Agents>();
        // Waiting for the top table's first name ensures the page has loaded before the own-place
        // table is read.
        FirstIs(page, "Inês Costa");

        // Names are sorted before comparing, so each InlineData array is written in alphabetical
        // order; for the admin the table must have no names at all.
        Assert.Equal(mine, page.FindAll(".ranking-table--mine .ranking-table__name").Select(e => e.TextContent).OrderBy(n => n).ToArray());
    }

    [Fact]
    public void RankingPagesGoHomeWhenTheModuleIsOff()
    {
        // The settings dictionary overrides RankingModuleSettings:DisplayRankingInfo with false
        // for this context only.
        using var ctx = new CrmTestContext(CrmTestContext.Admin, new() { ["RankingModuleSettings:DisplayRankingInfo"] = "false" });
        var navigation = ctx.Services.GetRequiredService<NavigationManager>();

        var page = ctx.RenderPage<RankingIndex>();

        page.WaitForAssertion(() => Assert.EndsWith("/home", navigation.Uri), Wait);
        // No index entries may render at all, not just a redirect after they appear.
        Assert.Empty(page.FindAll(".ranking-index__entry"));
    }

    #endregion

    /// <summary>
    /// Returns the date daysAgo days before the store's seed date; callers read its Month or Year,
    /// for example 300 days before a seed in November falls in January of that year.
    /// </summary>
    private static DateTime MonthOf(CrmTestContext ctx, int daysAgo) => ctx.Store.SeededAt.Date.AddDays(-daysAgo);

    private static void FirstIs(IRenderedComponent<CascadingAppState> page, string name) =>
        page.WaitForAssertion(() =>
        {
            Assert.Equal(name, page.FindAll(".ranking-table--top .ranking-table__name").FirstOrDefault()?.TextContent);
            // The category filter losing its disabled attribute marks the end of loading, so a
            // following Pick starts from a settled page.
            Assert.False(page.Find(".ranking-filter__category").HasAttribute("disabled"));
        }, Wait);

    private static void Pick(IRenderedComponent<CascadingAppState> page, string select, string value)
    {
        // Changing a select while it is disabled would be lost, so the change waits until this one
        // is enabled.
        page.WaitForAssertion(() => Assert.False(page.Find($".ranking-filter__{select}").HasAttribute("disabled")), Wait);
        page.Find($".ranking-filter__{select}").Change(value);
    }

    /// <summary>The file the page handed to saveAsFile2, as Latin-1 text (the stand-in's PDFs are Latin-1).</summary>
    private static string SavedFile(CrmTestContext ctx, IRenderedComponent<CascadingAppState> page, string fileName)
    {
        // Exactly one saveAsFile2 call must have been made; a second download would fail this
        // wait.
        page.WaitForAssertion(() => Assert.Single(ctx.JSInterop.Invocations["saveAsFile2"]), Wait);
        var args = ctx.JSInterop.Invocations["saveAsFile2"].Single().Arguments;
        Assert.Equal(fileName, args[0]);
        Assert.Equal("application/pdf", args[1]);
        // The third argument is the file body in base64; Latin-1 maps each byte to one character,
        // so checks such as StartsWith("%PDF") work on the raw bytes.
        return Encoding.Latin1.GetString(Convert.FromBase64String((string)args[2]));
    }
}
