/*
 * Exercises the mortgage-broker configuration pages, the contracted report and the reports menu
 * through bUnit. Each test builds its own signed-in context with `using`, so no data is shared
 * between tests. It drives the page with the statically imported Change and Click helpers, which
 * wait for loading spinners to clear. It then checks the outcome twice: in the rendered markup and
 * in ctx.Store, read through Store.Read. Most tests sign in as the master owner with the MBMasters
 * policy, because bUnit's authorization grants only the policies named in SignedIn.
 */
using System.Reflection;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Configuration;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.ReportsMenu;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using static Valratra.Meldavo.CRM.Tests.MortgageBrokersTests;

namespace Valratra.Meldavo.CRM.Tests;

/// <summary>
/// Every assertion that depends on asynchronous page work goes through WaitForAssertion or
/// WaitForElement with the shared Wait timeout, so slow loads retry rather than fail at once.
/// </summary>
public class MortgageBrokersConfigurationTests
{
    [Fact]
    public void EveryConfigurationPageLinksToAllSeven()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationTax>();
        // The menu is rendered only once the page has loaded, so waiting for it keeps FindAll
        // below from seeing an empty list.
        page.WaitForElement(".mb-configuration-menu", Wait);

        // Collects the route template of every type in the configuration pages' namespace, one per
        // RouteAttribute, so a page with two routes contributes two. Both sides are ordered, so
        // link order is ignored, but the counts must match: a missing link or an extra one fails
        // the test.
        var routes = typeof(MortgageBrokersConfigurationTax).Assembly.GetTypes()
            .Where(t => t.Namespace == typeof(MortgageBrokersConfigurationTax).Namespace)
            .SelectMany(t => t.GetCustomAttributes<RouteAttribute>()).Select(r => r.Template).Order();
        Assert.Equal(routes, page.FindAll(".mb-configuration-menu a").Select(a => a.GetAttribute("href")).Order());
    }

    [Fact]
    public void BankReferenceRateIsAddedChangedAndDeleted()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        // Picks the first bank of master 1 that has no reference rate yet, so associating it
        // creates a new row instead of touching an existing one. First throws if every such bank
        // already has a rate.
        var bank = ctx.Store.Read(d => d.MbBanks.First(b => b.MasterId == 1 && d.MbBankRates.All(r => r.Bank.Id != b.Id)));
        var page = ctx.RenderPage<MortgageBrokersConfigurationBank>();
        // The option appearing means the bank list has loaded, so the Change below has something
        // to select.
        page.WaitForElement($".mb-bank option[value='{bank.Id}']", Wait);

        Change(page, ".mb-bank", bank.Id.ToString());
        Click(page, ".mb-associate");
        page.WaitForAssertion(() => Assert.Contains(bank.Name, page.Find(".mb-rates").TextContent), Wait);
        // The row index is reused as the index into FindAll for the spread input and the buttons.
        // This relies on each rates row holding exactly one of each, so the nth match lies in the
        // nth row.
        var row = page.FindAll(".mb-rates tbody tr").ToList().FindIndex(r => r.TextContent.Contains(bank.Name));

        Change(page, ".mb-spread", "1.35", row);
        Click(page, ".mb-save-rate", row);
        // Single also proves that associating created exactly one rate for the bank; the spread is
        // compared as the double 1.35 typed above.
        page.WaitForAssertion(() => Assert.Equal(1.35, ctx.Store.Read(d => d.MbBankRates.Single(r => r.Bank.Id == bank.Id).Spread)), Wait);

        Click(page, ".mb-delete-rate", row);
        page.WaitForAssertion(() => Assert.DoesNotContain(bank.Name, page.Find(".mb-rates").TextContent), Wait);
        // Checks the store after the markup, so the row is gone from the data and not only from
        // the screen.
        Assert.DoesNotContain(ctx.Store.Read(d => d.MbBankRates.ToList()), r => r.Bank.Id == bank.Id);
    }

    [Fact]
    public void AgencyConfigurationIsSavedAndReadBack()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationAgency>();
        page.WaitForElement(".mb-agency-search", Wait);
        // The search result clicked is the first .mb-agency shown; the save is later looked up
        // under agency id 102, the id that result is expected to carry.
        Change(page, ".mb-agency-search", "Porto");
        Click(page, ".mb-search");
        page.WaitForElement(".mb-agency", Wait);
        Click(page, ".mb-agency");
        page.WaitForElement(".mb-insurance", Wait);
        Change(page, ".mb-insurance", "Apólice RC 123/2026");
        Click(page, ".mb-save");

        // Single requires exactly one configuration row for that agency, so saving updated or
        // created one record.
        page.WaitForAssertion(() => Assert.Equal("Apólice RC 123/2026", ctx.Store.Read(d => d.MbAgencyConfigs.Single(c => c.AgencyId == 102).LiabilityInsurance)), Wait);
    }

    [Fact]
    public void CommissionsAreSavedByBankAndYear()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationCommission>();
        // Waiting for bank 1's option means the bank list is in before it is selected.
        page.WaitForElement(".mb-bank option[value='1']", Wait);
        Change(page, ".mb-bank", "1");
        Click(page, ".mb-load");
        // The add button only appears after Load has fetched the bands for the chosen bank.
        page.WaitForElement(".mb-add", Wait);
        Click(page, ".mb-add");
        Change(page, ".mb-min", "0");
        Change(page, ".mb-max", "200000");
        Change(page, ".mb-commission", "0.75");
        Click(page, ".mb-save");

        // Commissions are keyed by bank and the current year; Values.Single proves that exactly
        // the one band added was saved, with its commission as the decimal 0.75.
        page.WaitForAssertion(() => Assert.Equal(0.75m, ctx.Store.Read(d => d.MbCommissions.Single(c => c.BankId == 1 && c.Year == DateTime.Today.Year).Values.Single().Commission)), Wait);
    }

    [Fact]
    public void ACommissionBandSavedForOneAgencyShowsForItAndNotForAnother()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationCommission>();
        page.WaitForElement(".mb-bank option[value='1']", Wait);
        Change(page, ".mb-bank", "1");
        // Picks an agency by searching and clicking the first result. It then waits until the
        // picked label names that agency and the add button is back, meaning that agency's bands
        // have loaded.
        void Pick(string agency)
        {
            Change(page, ".mb-agency-search", agency);
            Click(page, ".mb-agency-find");
            page.WaitForElement(".mb-agency", Wait);
            Click(page, ".mb-agency");
            page.WaitForAssertion(() => Assert.Contains(agency, page.Find(".mb-agency-picked").TextContent), Wait);
            page.WaitForElement(".mb-add", Wait);
        }
        Pick("Porto");
        Click(page, ".mb-add");
        Change(page, ".mb-commission", "0.75");
        Click(page, ".mb-save");
        // Single on bank 1 shows that one commission record exists, and it carries agency 102, the
        // Porto result.
        page.WaitForAssertion(() => Assert.Equal(102, ctx.Store.Read(d => d.MbCommissions.Single(c => c.BankId == 1)).AgencyId), Wait);

        Pick("Braga");
        // An agency with no saved bands renders no commission inputs, so the band saved for the
        // first agency does not leak into this one.
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mb-commission")), Wait);
        Pick("Porto");
        // Picking the first agency again reloads its band from the store, so the input shows the
        // saved "0.75".
        page.WaitForAssertion(() => Assert.Equal("0.75", page.Find(".mb-commission").GetAttribute("value")), Wait);
    }

    [Fact]
    public void BankApiCredentialsSavedForAnAgentShowWhenThatAgentIsPickedAgain()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationBankApi>();
        page.WaitForElement(".mb-bank option[value='1']", Wait);
        Change(page, ".mb-agency-search", "Lisboa");
        Click(page, ".mb-search");
        page.WaitForElement(".mb-agency", Wait);
        Click(page, ".mb-agency");
        // The agent option only exists once the chosen agency's agents have loaded.
        page.WaitForElement($".mb-agent option[value='{CrmTestContext.Agent}']", Wait);
        Change(page, ".mb-agent", CrmTestContext.Agent);
        // the agent's own registration is in once the select shows the agent
        page.WaitForElement($".mb-agent[value='{CrmTestContext.Agent}']", Wait);
        // the bank picked after the agency and agent: its registration loads before the credentials are typed
        page.InvokeAsync(() => page.Find(".mb-bank").ChangeAsync(new ChangeEventArgs { Value = "1" })).Wait();
        // The bank change just above completes before this number is typed, so the registration it
        // loads cannot overwrite the typed value.
        Change(page, ".mb-number", "IC-0451");
        Click(page, ".mb-save");
        page.WaitForAssertion(() =>
        {
            // Single holds because the fresh context starts with no credit intermediary
            // registrations.
            var saved = ctx.Store.Read(d => d.MbCreditIntermediaries.Single());
            Assert.Equal((1, CrmTestContext.Agent, "IC-0451"), (saved.BankId, saved.AgentId, saved.Number));
        }, Wait);

        // Clearing the agent must blank the number; an absent value attribute reads as null, hence
        // the fallback to "".
        Change(page, ".mb-agent", "");
        page.WaitForAssertion(() => Assert.Equal("", page.Find(".mb-number").GetAttribute("value") ?? ""), Wait);
        Change(page, ".mb-agent", CrmTestContext.Agent);
        // Re-selecting the agent loads its saved registration back into the number field.
        page.WaitForAssertion(() => Assert.Equal("IC-0451", page.Find(".mb-number").GetAttribute("value")), Wait);
    }

    [Fact]
    public void RequiredDocumentIsTurnedOnForAStep()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationRequiredDocument>();
        page.WaitForElement(".mb-enabled", Wait);
        // Counted before the change, so the assertion below checks for exactly one more enabled
        // document.
        var before = ctx.Store.Read(d => d.MbRequiredDocuments.Count(r => r.Enabled));
        // Takes the first unchecked box; if every box were checked, FindIndex would give -1 and
        // the Change would fail.
        var off = page.FindAll(".mb-enabled").ToList().FindIndex(c => !c.HasAttribute("checked"));
        Change(page, ".mb-enabled", true, off);

        page.WaitForAssertion(() => Assert.Equal(before + 1, ctx.Store.Read(d => d.MbRequiredDocuments.Count(r => r.Enabled))), Wait);
    }

    [Fact]
    public void TaxIsSavedAndTheSimulationsUseIt()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var page = ctx.RenderPage<MortgageBrokersConfigurationTax>();
        page.WaitForElement(".mb-tax", Wait);
        // The effort of 35 is a percentage of income, as the store check below reads back 35.
        Change(page, ".mb-effort", "35");
        Change(page, ".mb-credit-use", "0.5");
        Click(page, ".mb-save");
        // Configuration is stored per master, here master 1.
        page.WaitForAssertion(() => Assert.Equal(35m, ctx.Store.Read(d => d.MbConfigs.Single(c => c.MasterId == 1).MaximumEffortPercentage)), Wait);

        // Calls the simulation service directly with income 1000 and large own funds, so the saved
        // effort cap sets the result.
        var simulation = ctx.Services.GetRequiredService<Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService>()
            .CalculateMaxPropertyValueByOwnFunds(new() { BirthDate = new DateTime(1990, 1, 1), MonthlyIncome = 1000, OwnFunds = 1000000, PurchaseType = ProspectMortgageBrokerPurchaseType.FirstHouse }).Result.Value;
        // the installment of the largest loan is 35% of the income
        Assert.InRange(simulation.MonthlyInstallmentAmount.Value, 349m, 350m);
    }

    [Fact]
    public void EnablingAnAgentTurnsTheModuleOnForThem()
    {
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters");
        var agent = ctx.Store.Read(d => d.User(CrmTestContext.Agent));
        var page = ctx.RenderPage<MortgageBrokersConfigurationAgents>();
        // The agency option existing means the agency list is loaded before it is chosen.
        page.WaitForElement($".mb-agency option[value='{agent.AgencyId}']", Wait);
        Change(page, ".mb-agency", agent.AgencyId.ToString());
        page.WaitForAssertion(() => Assert.Contains(agent.Name, page.Find(".mb-agents").TextContent), Wait);
        // Finds the agent's row by name so the toggle below hits that agent's checkbox.
        var row = page.FindAll(".mb-agents tbody tr").ToList().FindIndex(r => r.TextContent.Contains(agent.Name));
        Change(page, ".mb-enable", true, row);

        // The flag is read from the user record, so the toggle saved at once with no separate save
        // button.
        page.WaitForAssertion(() => Assert.True(ctx.Store.Read(d => d.User(CrmTestContext.Agent).MortgageBrokerEnabled)), Wait);

        // the agent, who is no master, is refused the page's address
        using var agentCtx = SignedIn(CrmTestContext.Agent);
        // SignedIn is given no policies here, so bUnit grants none. The route view then renders
        // only the NotAuthorized fragment, whose text is the whole markup.
        var route = agentCtx.Render<Microsoft.AspNetCore.Components.Authorization.AuthorizeRouteView>(p => p
            .Add(x => x.RouteData, new RouteData(typeof(MortgageBrokersConfigurationAgents), new Dictionary<string, object>()))
            .Add(x => x.NotAuthorized, _ => b => b.AddContent(0, "refused")));
        Assert.Equal("refused", route.Markup);
    }

    [Fact]
    public void ReportsFollowTheDataAndTheirFilters()
    {
        // MBUsers is granted as well as MBMasters; the report page's authorization is expected to
        // ask for it.
        using var ctx = SignedIn(CrmTestContext.MasterOwner, "MBMasters", "MBUsers");
        var (id, _) = CreateProcess(ctx);
        // Closing with 200000 approved makes the process count in the contracted report.
        ctx.Services.GetRequiredService<Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerService>()
            .CloseProspect(id, new() { TotalMortgageValueApprovedByBank = 200000 }).Wait();

        var page = ctx.RenderPage<MortgageBrokersReportContrated>();
        // The total count is checked as text, so exactly one contracted process must be shown.
        page.WaitForAssertion(() => Assert.Equal("1", page.Find(".mb-total-count").TextContent), Wait);
        // Formatted with N2 under the test's current culture, the same format the page is expected
        // to use.
        Assert.Contains(200000m.ToString("N2"), page.Find(".mb-report").TextContent);

        // another agency, then another year: the closed process is no longer counted
        Change(page, ".mb-agency", "102");
        // Agency 102 is not the process's agency, so no rows remain.
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mb-report tbody tr")), Wait);
        Change(page, ".mb-agency", "");
        // An empty agency clears the filter and the single row returns before the year filter is
        // tried.
        page.WaitForAssertion(() => Assert.Single(page.FindAll(".mb-report tbody tr")), Wait);
        Change(page, ".mb-year", (DateTime.Today.Year - 1).ToString());
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mb-report tbody tr")), Wait);
    }

    [Fact]
    public void ReportsMenuRgpdAndFinanceRequestShowTheProcess()
    {
        // Signed in as the credit intermediary with both policies, since the menu and the reports
        // are checked in one context.
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary", "MBMasters");
        var (id, _) = CreateProcess(ctx);
        // The RGPD report is addressed by process and holder contact, so the contact id is read
        // from the process record.
        var contactId = Process(ctx, id).ContactId;

        var menu = ctx.RenderPage<MortgageBrokersReportsMenu>();
        // The menu is checked for its link to the contracted report, by exact href.
        menu.WaitForAssertion(() => Assert.NotEmpty(menu.FindAll(".mb-reports-menu a[href='/mortgagebrokers/contratedreport/']")), Wait);

        var rgpd = ctx.RenderPage<MortgageBrokersReportRGPD>(p => p.Add(x => x.Id, id).Add(x => x.Contact, contactId));
        rgpd.WaitForAssertion(() =>
        {
            Assert.Contains("Carla Nunes", rgpd.Find(".mb-rgpd-client").TextContent);
            // Lists one bank per reference rate of master 1's banks, the same count the comparison
            // table uses.
            Assert.Equal(ctx.Store.Read(d => d.MbBankRates.Count(r => d.MbBanks.Single(b => b.Id == r.Bank.Id).MasterId == 1)), rgpd.FindAll(".mb-rgpd-banks li").Count);
        }, Wait);

        var finance = ctx.RenderPage<MortgageBrokersReportFinanceRequest>(p => p.Add(x => x.Id, id).Add(x => x.FromPage, "list"));
        // 240000 is the total mortgage value given to the simulation in CreateProcess.
        finance.WaitForAssertion(() => Assert.Contains(240000m.ToString("N2"), finance.Find(".mb-finance-request").TextContent), Wait);
    }
}
