/*
 * Exercises the buyer pages (list, detail, visits, proposals, deed report and transaction) as a
 * signed-in user of a chosen role. Each test types into inputs and clicks buttons, then checks
 * three things: the navigation URI, the rendered markup, and the records read back through
 * ctx.Store. Every rendered page goes through Open, which waits for the cascading app state and
 * then for renders to stop, so later Find calls do not race a re-render. The theories and the
 * validator test call static helpers and validators directly, without rendering. The class keeps
 * no shared mutable state, and each rendering test disposes its own context.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Proposal;
using Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;
using Valratra.Meldavo.CRM.Pages.Proposal;
using Valratra.Meldavo.CRM.Pages.Transaction.Models;
using Valratra.Meldavo.CRM.Resources.Transactions;
using Valratra.Meldavo.CRM.Shared;
using BuyerDetail = Valratra.Meldavo.CRM.Pages.Buyers.Detail;
using BuyersList = Valratra.Meldavo.CRM.Pages.Buyers.List;
using ProposalPages = Valratra.Meldavo.CRM.Pages.Buyers.Tools.Proposal;
using TransactionPage = Valratra.Meldavo.CRM.Pages.Buyers.Tools.Transaction.Transaction;
using VisitPages = Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit;

namespace Valratra.Meldavo.CRM.Tests;

public class BuyersTests
{
    /// <summary>
    /// Upper bound for every wait in this class; a wait returns as soon as its check passes, so 30
    /// seconds only matters when a test fails.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
    /// <summary>
    /// Passed as the Origin parameter to every buyer page rendered here.
    /// </summary>
    private const string Origin = "Buyers";

    [Fact]
    public void BuyerListOpensABuyerWhoseDetailLinksToItsVisitsProposalsAndTransaction()
    {
        // With the AgencyOwner role the seeded list is expected to hold exactly buyers 1 and 2, in
        // that order.
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var nav = ctx.Services.GetRequiredService<NavigationManager>();

        var list = Open<BuyersList>(ctx, p => p.Add(x => x.Origin, Origin));
        // Assert.Equal compares sequences, so both the set of data-id values and their order must
        // match.
        list.WaitForAssertion(() => Assert.Equal(new[] { "1", "2" }, list.FindAll("tr.buyer").Select(r => r.GetAttribute("data-id"))), Wait);
        list.Find("tr.buyer[data-id='2']").Click();
        // The click is checked through nav.Uri alone; the detail page is then rendered directly
        // with the same buyer id, 2.
        list.WaitForAssertion(() => Assert.EndsWith("/Buyers/Buyers/2/Detail", nav.Uri), Wait);

        var detail = Open<BuyerDetail>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 2));
        detail.WaitForAssertion(() => Assert.Contains("Inês Rocha", detail.Find("h4").TextContent), Wait);
        // The exact hrefs matter: the visit and proposal links end in a slash and the transaction
        // link does not.
        Assert.Equal(new[] { "/Buyers/Buyers/2/Visit/", "/Buyers/Buyers/2/Proposal/", "/Buyers/Buyers/2/Transaction" },
            detail.FindAll(".buyer-tools a").Select(a => a.GetAttribute("href")));
    }

    [Fact]
    public void AGoodDeedReportClearsTheKeysOfTheRefusedOne()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);

        var page = Open<TransactionPage>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 2));
        // Ticking the new-date option and reporting with nothing else filled in must first produce
        // validation messages.
        page.WaitForElement("#notary-new-date", Wait).Change("on");
        page.Find("#report-notary").Click();
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll(".validation-message")), Wait);

        // a new date that has passed too: the deed stays pending and its form on screen
        var yesterday = DateTime.Today.AddDays(-1);
        // The date input takes yyyy-MM-dd, while the pending heading checked below shows the same
        // day as dd/MM/yyyy.
        page.Find("#notary-reschedule").Change(yesterday.ToString("yyyy-MM-dd"));
        page.Find("#notary-motive").Change("Falta a licença.");
        // The uploaded text file satisfies the file requirement; motive and date cover the other
        // two.
        page.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("comprovativo", "prova.txt"));
        page.Find("#report-notary").Click();
        page.WaitForAssertion(() => Assert.Contains(yesterday.ToString("dd/MM/yyyy"), page.Find(".pending-transaction h5").TextContent), Wait);
        // Once the complete report is accepted, the earlier messages must be gone.
        Assert.Empty(page.FindAll(".validation-message"));
    }

    [Fact]
    public void AgentSchedulesAVisitSeesItInListAndCalendarAndGivesFeedback()
    {
        // Runs as Agent, and the visit date is set one week ahead of today.
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        var nav = ctx.Services.GetRequiredService<NavigationManager>();
        var day = DateTime.Today.AddDays(7);

        var create = Open<VisitPages.Create>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1));
        // The property search must finish and show its result before the date and time are filled
        // in.
        create.WaitForElement("#contract-number", Wait).Change("PT-100-0451");
        create.Find("#search-property").Click();
        create.WaitForAssertion(() => Assert.Contains("Rui Carvalho", create.Find("p.property").TextContent), Wait);
        create.Find("#visit-date").Change(day.ToString("yyyy-MM-dd"));
        create.Find("#visit-time").Change("15:30");
        create.Find("#save-visit").Click();
        create.WaitForAssertion(() => Assert.EndsWith("/Buyers/Buyers/1/Visit/", nav.Uri), Wait);
        // The saved visit is found by buyer 1 and ProspectId 10; Single fails if the save stored
        // none or more than one.
        var visit = ctx.Store.Read(d => d.Visits.Single(v => v.ProspectBuyerId == 1 && v.ProspectId == 10));
        // The date and time inputs combine: midnight of the chosen day plus 15.5 hours is 15:30
        // that day.
        Assert.Equal(day.AddHours(15.5), visit.VisitDate);

        var list = Open<VisitPages.Index>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1));
        // A newly scheduled visit lists with the state label Agendada.
        list.WaitForAssertion(() => Assert.Contains("Agendada", list.Find($"tr.visit[data-id='{visit.Id}']").TextContent), Wait);

        var calendar = Open<VisitPages.Calendar>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1));
        calendar.WaitForAssertion(() => Assert.Contains("Apartamento T3 nas Avenidas Novas", calendar.Find($"li.calendar-visit[data-id='{visit.Id}']").TextContent), Wait);
        // The calendar feed link must end in the buyer's Visits/Calendar API path.
        Assert.EndsWith("/ProspectBuyer/v1/ProspectBuyer/1/Visits/Calendar", calendar.Find("#calendar-feed").GetAttribute("href"));

        var detail = Open<VisitPages.Detail>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1).Add(x => x.VisitId, visit.Id));
        detail.WaitForElement("#give-feedback", Wait).Click();
        detail.WaitForAssertion(() => Assert.EndsWith($"/Buyers/Buyers/1/Visit/{visit.Id}/Feedback", nav.Uri), Wait);

        var feedback = Open<VisitPages.Feedback>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1).Add(x => x.VisitId, visit.Id));
        feedback.WaitForElement("p.property", Wait);
        feedback.Find("#feedback-comments").Change("Gostou muito da sala.");
        feedback.Find("#mark-global").Change("4");
        feedback.Find("#save-feedback").Click();
        feedback.WaitForAssertion(() => Assert.EndsWith($"/Buyers/Buyers/1/Visit/{visit.Id}", nav.Uri), Wait);
        var saved = ctx.Store.Read(d => d.Visits.Single(v => v.Id == visit.Id));
        // After feedback the visit holds StateId 5 (the done state in the theory below), the typed
        // comments and the global mark 4.
        Assert.Equal((5, "Gostou muito da sala.", 4), (saved.StateId, saved.FeedbackComments, saved.ClassificationGlobal));
    }

    [Fact]
    public void AgencyOwnerCreatesAProposalDecidesItThroughDecideProposalAndSeesTheTransaction()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var nav = ctx.Services.GetRequiredService<NavigationManager>();

        var create = Open<ProposalPages.Create>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1));
        // Waiting for option 12 makes sure the property list has loaded before that property is
        // picked.
        create.WaitForElement("#proposal-property option[value='12']", Wait);
        create.Find("#proposal-property").Change("12");
        create.Find("#proposal-value").Change("300000");
        create.Find("#save-proposal").Click();
        create.WaitForAssertion(() => Assert.EndsWith("/Buyers/Buyers/1/Proposal/", nav.Uri), Wait);
        // The new proposal is located by buyer 1 and property 12; its Id is used by every later
        // step.
        var proposal = ctx.Store.Read(d => d.Proposals.Single(p => p.ProspectBuyerId == 1 && p.ProspectId == 12));

        var list = Open<ProposalPages.Index>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1));
        list.WaitForAssertion(() => Assert.Contains("Pendente de decisão", list.Find($"tr.proposal[data-id='{proposal.Id}']").TextContent), Wait);

        // DecideProposal takes no parameters; its link button only leads to /Proposal/List, so
        // PendingProposals is rendered next to check the decide link.
        var decide = Open<DecideProposal>(ctx);
        decide.WaitForElement("button.btn-link", Wait).Click();
        decide.WaitForAssertion(() => Assert.EndsWith("/Proposal/List", nav.Uri), Wait);
        var pending = Open<PendingProposals>(ctx);
        var link = pending.WaitForElement($"tr.proposal[data-id='{proposal.Id}'] a.decide", Wait).GetAttribute("href");
        // The decide link leads back to this buyer's proposal detail.
        Assert.Equal($"/Buyers/Buyers/1/Proposal/{proposal.Id}", link);

        var detail = Open<ProposalPages.Detail>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1).Add(x => x.ProposalId, proposal.Id));
        detail.WaitForElement("#accept-proposal", Wait).Click();
        detail.WaitForAssertion(() => Assert.Contains("Aceite", detail.Find("dd.state").TextContent), Wait);
        // Accepting must also store a buyer transaction tied to the proposal through ProposalId.
        Assert.True(ctx.Store.Read(d => d.BuyerTransactions.Any(t => t.ProposalId == proposal.Id)));

        // The transaction page for buyer 1 must now show the running state and the accepted
        // property's title.
        var transaction = Open<TransactionPage>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1));
        transaction.WaitForAssertion(() =>
        {
            Assert.Contains("Em curso", transaction.Find("dd.state").TextContent);
            Assert.Contains("Apartamento T2 em Alvalade", transaction.Markup);
        }, Wait);
    }

    [Fact]
    public void ReportingAMissedDeedWithANewDateNeedsTheDateFileAndMotive()
    {
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);

        var page = Open<TransactionPage>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 2));
        // Choosing a new date and submitting with nothing else filled in must fail validation.
        page.WaitForElement("#notary-new-date", Wait).Change("on");
        page.Find("#report-notary").Click();

        var messages = page.FindAll(".validation-message").Select(m => m.TextContent).ToList();
        // The messages appear as their resource keys, in this order: date, file, motive.
        Assert.Equal(new[] { "NewNotaryDateRequired", "FileUploadRequired", "MotiveRequired" }, messages);
        // Nothing is saved while validation fails, so WasNotaryRescheduled stays null on
        // transaction 1.
        Assert.Null(ctx.Store.Read(d => d.BuyerTransactions.Single(t => t.Id == 1).WasNotaryRescheduled));

        // Switching to "deed done" needs none of the three fields, so the same submit now
        // succeeds.
        page.Find("#notary-done").Change("on");
        page.Find("#report-notary").Click();
        page.WaitForAssertion(() => Assert.Contains("Escritura realizada", page.Find("dd.state").TextContent), Wait);
        Assert.True(ctx.Store.Read(d => d.BuyerTransactions.Single(t => t.Id == 1).WasNotaryDone));
    }

    [Fact]
    public void SellerCounterProposesAPendingProposalAndThenNoLongerDecidesIt()
    {
        // Admin opens proposal 1 of buyer 1, which is expected to be pending and open to a
        // counter-proposal.
        using var ctx = new CrmTestContext(CrmTestContext.Admin);

        var detail = Open<ProposalPages.Detail>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1).Add(x => x.ProposalId, 1));
        detail.WaitForElement("#counter-value", Wait).Change("820000");
        detail.Find("#counter-proposal").Click();

        detail.WaitForAssertion(() => Assert.Contains("Contraproposta", detail.Find("dd.state").TextContent), Wait);
        // Once countered, the accept button is no longer rendered for this user.
        Assert.Empty(detail.FindAll("#accept-proposal"));
        // The counter value typed as 820000 is stored as the decimal 820000.
        Assert.Equal(820000m, ctx.Store.Read(d => d.Proposals.Single(p => p.Id == 1).CounterProposedValue));
    }

    [Fact]
    public void ReadOnlyPagesOfferNoSchedulingFeedbackOrNewProposal()
    {
        using var ctx = new CrmTestContext(CrmTestContext.Agent);

        var visits = Open<VisitPages.Index>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1).Add(x => x.ReadOnlyPage, true));
        // Waiting for a row first means the emptiness checks below run on a loaded list, not on a
        // page that has not rendered its content yet.
        visits.WaitForElement("tr.visit", Wait);
        Assert.Empty(visits.FindAll("#schedule-visit"));
        Assert.Empty(visits.FindAll("button.feedback"));

        var proposals = Open<ProposalPages.Index>(ctx, p => p.Add(x => x.Origin, Origin).Add(x => x.ProspectBuyerId, 1).Add(x => x.ReadOnlyPage, true));
        proposals.WaitForElement("tr.proposal", Wait);
        Assert.Empty(proposals.FindAll("#create-proposal"));
    }

    /// <summary>
    /// new() builds the parameter type of CanGiveFeedback with only VisitStateTypeId set; only
    /// states 1 and 2 outside read-only mode are expected to offer feedback.
    /// </summary>
    [Theory]
    [InlineData(1, false, true)]   // scheduled
    [InlineData(2, false, true)]   // confirmed
    [InlineData(5, false, false)]  // done: feedback already given
    [InlineData(4, false, false)]  // cancelled
    [InlineData(2, true, false)]   // read-only page
    public void FeedbackIsOfferedOnScheduledOrConfirmedVisitsOutsideReadOnlyMode(int state, bool readOnly, bool offered) =>
        Assert.Equal(offered, Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit.List.CanGiveFeedback(new() { VisitStateTypeId = state }, readOnly));

    [Theory]
    [InlineData(true, true, 1, true, true)]    // pending, the user may decide: accept, refuse or counter-propose
    [InlineData(true, true, 4, true, false)]   // counter-proposal: accept or refuse only
    [InlineData(false, true, 1, false, false)] // without the decision permission
    [InlineData(true, false, 1, false, false)] // the back end says the user is not the deciding side
    public void DecisionAndCounterProposalFollowPermissionAndState(bool permission, bool canDecide, int state, bool decision, bool counter)
    {
        // In these rows the decision shows exactly when both the permission and the back end's
        // canDecide are true; state 4 then still hides the counter-proposal.
        Assert.Equal(decision, ProposalStates.ShowsDecision(permission, canDecide));
        Assert.Equal(counter, ProposalStates.ShowsCounterProposal(permission, canDecide, state));
    }

    [Fact]
    public void DeedReportValidatorsNeedDateOnlyWhenRescheduledAndNothingFromTheAgentResponse()
    {
        // KeyLocalizer hands back each key as its text, so error messages compare equal to
        // resource keys.
        var loc = new KeyLocalizer();
        var newDate = new TransactionUpdateModelNewDateValidator(loc);
        var noDate = new TransactionUpdateModelNoNewDateValidator(loc);
        // The model has a file and a motive but no new date.
        var model = new TransactionUpdateModel { UploadFile = new byte[] { 1 }, JustificationDescription = "Falta a licença." };

        // The new-date validator reports only the missing date.
        Assert.Equal(new[] { "NewNotaryDateRequired" }, newDate.Validate(model).Errors.Select(e => e.ErrorMessage));
        Assert.True(noDate.Validate(model).IsValid);
        // An agent response is accepted by the new-date validator even with every other field
        // empty.
        Assert.True(newDate.Validate(new TransactionUpdateModel { IsAgentResponse = true }).IsValid);
    }

    /// <summary>Renders a page and waits until the app state (user, menu, permissions) has loaded, so the page no longer re-renders under the test.</summary>
    private static IRenderedComponent<CascadingAppState> Open<TPage>(CrmTestContext ctx, Action<ComponentParameterCollectionBuilder<TPage>> parameters = null) where TPage : IComponent
    {
        // Returns the CascadingAppState wrapper rendered around TPage; the parameters may be null
        // when the page needs none.
        var page = ctx.RenderPage(parameters);
        page.WaitForAssertion(() => Assert.True(page.Instance.User != null && page.Instance.Menu != null && page.Instance.UserPermission != null), Wait);
        // the state's last change re-renders the page a moment later: wait until no render comes for a while
        for (var renders = -1; renders != page.RenderCount; Thread.Sleep(200))
        {
            // The counter starts at -1, so the loop body runs at least once; it exits only when
            // RenderCount did not change across a 200 ms sleep. Counts of 3, then 4, then 4 exit
            // after the third check.
            renders = page.RenderCount;
        }
        return page;
    }

    /// <summary>
    /// Stands in for the localizer that the deed report validators take; it returns the key itself,
    /// with resourceNotFound set, and ignores format arguments.
    /// </summary>
    private sealed class KeyLocalizer : IStringLocalizer<PendingTransaction>
    {
        public LocalizedString this[string name] => new(name, name, true);
        public LocalizedString this[string name, params object[] arguments] => this[name];
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => Array.Empty<LocalizedString>();
    }
}
