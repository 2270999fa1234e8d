/*
 * Holds the shared helpers used by both mortgage-broker test classes and the tests of the process
 * pages. A typical test signs in through SignedIn and creates a client, simulation and process
 * through the services with CreateProcess. It then renders a page and drives it with Change and
 * Click, each waiting through Ready for the page's spinners to clear. Results are asserted on the
 * markup and on the in-memory store, reading process rows through Process. Authorization is faked
 * per context in bUnit, while one test builds the program's own service registration to check the
 * real policies.
 */
using System.Reflection;
using System.Security.Claims;
using Microsoft.Extensions.Configuration;
using Valratra.Meldavo.Api.Stub.Auth;
using Bunit;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Contact;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.List;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Pipeline;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.PreApproval;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Proposals;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Simulator;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Tests;

public class MortgageBrokersTests
{
    /// <summary>
    /// The timeout for every WaitForElement and WaitForAssertion in both test classes.
    /// </summary>
    internal static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    /// <summary>A process made through the API as the signed-in user: a client, a feasibility simulation, the process.</summary>
    internal static (int Process, int Simulation) CreateProcess(CrmTestContext ctx, string client = "Carla Nunes", string email = "carla.nunes@example.pt", int? existingContactId = null)
    {
        // With existingContactId given, no contact is made and the process is attached to that
        // one. A null email gives an empty email list, which the no-email test relies on. Result
        // blocks until the service call completes, and Value holds the new id.
        var contactId = existingContactId ?? ctx.Services.GetRequiredService<IContactService>().AddContact(new AddContactInputModel
        {
            Name = client,
            EmailList = email == null ? new() : new() { new EmailModel { EmailAddress = email } },
            TelephoneList = new() { new TelephoneModel { Number = "915000222" } },
        }).Result.Value;
        // Asks 240000 of a 300000 price over 360 months with an income of 3500; the report tests
        // look for the 240000.
        var simulationId = ctx.Services.GetRequiredService<IProspectMortgageBrokerBankSimulationService>().Create(new CreateProspectMortgageBrokerBankSimulationRequest
        {
            BirthDate = new DateTime(1988, 3, 4), PropertyPrice = 300000, TotalMortgageValue = 240000, LoanMonths = 360, MonthlyIncome = 3500,
            PurchaseType = ProspectMortgageBrokerPurchaseType.FirstHouse, LoanType = ProspectMortgageBrokerLoanType.Acquisition, ContactId = contactId,
        }).Result.Value;
        // Ties the process to both the contact and the simulation, so pages can reach each from
        // the process id.
        var processId = ctx.Services.GetRequiredService<IProspectMortgageBrokerService>().Create(new CreateProspectMortgageBrokerRequest
        {
            ContactId = contactId, ProspectMortgabeBrokerSimulationId = simulationId,
        }).Result.Value;
        // Returns the process id first; callers that render the feasibility page need the
        // simulation id instead.
        return (processId, simulationId);
    }

    /// <summary>
    /// A context signed in as the seeded user with all the token's claims (sub, agency_id, ... which the MB pages read through
    /// SessionUserData), and the policies the pages' AuthorizeViews ask (bUnit's authorization knows only those it is told;
    /// the real policy check is <see cref="ThePagesPoliciesLetTheCreditIntermediaryInAndKeepAgentsOut"/>).
    /// </summary>
    internal static CrmTestContext SignedIn(string userId, params string[] policies)
    {
        // Each call makes a new context, so callers own it and must dispose it.
        var ctx = new CrmTestContext(userId);
        // The claims come from the same function that issues the sign-in token, so pages see what
        // a real signed-in user would carry.
        var claims = ctx.Store.Read(d => TokenService.UserClaims(d, d.User(userId), TokenService.TestServerOrigin));
        var authorization = ctx.AddAuthorization();
        authorization.SetAuthorized((string)claims["name"]);
        // The role claim may be a single value or an array; both become the roles list.
        authorization.SetRoles(claims["role"] is string[] roles ? roles : new[] { claims["role"].ToString() });
        // Role is left out here because SetRoles already adds it, and a second copy would
        // duplicate the roles.
        authorization.SetClaims(claims.Where(c => c.Key != "role").Select(c => new Claim(c.Key, c.Value.ToString())).ToArray());
        // Only the listed policies are granted; any other policy a page asks for is denied.
        authorization.SetPolicies(policies);
        return ctx;
    }

    // each action waits for the page to have finished loading, then finds and triggers in one renderer turn
    internal static void Change(IRenderedComponent<CascadingAppState> page, string selector, object value, int index = 0)
    {
        // The index counts matches across the whole page, not within one row. The lookup and the
        // event run in one renderer turn, so a rerender cannot swap the element between them. Wait
        // blocks until the handler finishes.
        Ready(page);
        page.InvokeAsync(() => page.FindAll(selector)[index].Change(value)).Wait();
    }

    internal static void Click(IRenderedComponent<CascadingAppState> page, string selector, int index = 0)
    {
        Ready(page);
        page.InvokeAsync(() => page.FindAll(selector)[index].Click()).Wait();
    }

    /// <summary>
    /// Passes as soon as no spinner sits in a card body's flex row, and passes at once on a page
    /// that never shows one.
    /// </summary>
    internal static void Ready(IRenderedComponent<CascadingAppState> page) =>
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".card-body > .d-flex .spinner-border")), Wait);

    /// <summary>
    /// Single throws if the id is absent, which fails the test at the lookup.
    /// </summary>
    internal static MbProcessRecord Process(CrmTestContext ctx, int id) => ctx.Store.Read(d => d.MbProcesses.Single(p => p.Id == id));

    [Fact]
    public void FeasibilityCreatesAProcessWithItsClientAndSimulation()
    {
        // Only MBCreditIntermediary is granted, the policy the process pages are checked against
        // in the policy test.
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var page = ctx.RenderPage<MortgageBrokersPreApproval>();
        page.WaitForElement(".mb-phase-simulation", Wait);

        Change(page, ".mb-birth", "1990-05-01");
        Change(page, ".mb-price", "250000");
        Change(page, ".mb-total", "200000");
        Change(page, ".mb-years", "30");
        Change(page, ".mb-income", "3000");
        Click(page, ".mb-calculate");
        // The contact phase appears only after Calculate has produced a simulation.
        page.WaitForElement(".mb-phase-contact", Wait);

        Change(page, ".mb-name", "Inês Ramos");
        Change(page, ".mb-email", "ines.ramos@example.pt");
        Change(page, ".mb-phone", "914000111");
        Click(page, ".mb-create-contact");
        page.WaitForAssertion(() => Assert.Contains("Inês Ramos", page.Find(".mb-client").TextContent), Wait);
        Click(page, ".mb-create-process");
        // The comparison phase appearing means the process has been created.
        page.WaitForElement(".mb-phase-comparison", Wait);

        // Single holds because the fresh store starts with no processes.
        var process = ctx.Store.Read(d => d.MbProcesses.Single());
        Assert.Equal("Inês Ramos", ctx.Store.Read(d => d.Contacts.Single(c => c.Id == process.ContactId).Name));
        Assert.Equal(200000m, ctx.Store.Read(d => d.MbBankSimulations.Single(s => s.Id == process.SimulationId).Request.TotalMortgageValue));
        // A new process starts in the Simulation status.
        Assert.Equal((int)ProspectMortgageBrokerStatusType.Simulation, process.StatusId);
        // one row per bank the master works with (the banks with reference rates)
        page.WaitForAssertion(() => Assert.Equal(ctx.Store.Read(d => d.MbBankRates.Count(r => d.MbBanks.Single(b => b.Id == r.Bank.Id).MasterId == 1)), page.FindAll(".mb-comparison tbody tr").Count), Wait);
    }

    [Fact]
    public void TheProcessIsListedAndInThePipeline()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var list = ctx.RenderPage<MortgageBrokersList>();
        // The row must show both the client and the process id, so another client's row cannot
        // satisfy it.
        list.WaitForAssertion(() => Assert.Contains(list.FindAll(".mb-list tbody tr"), row => row.TextContent.Contains("Carla Nunes") && row.TextContent.Contains(id.ToString())), Wait);

        var pipeline = ctx.RenderPage<MortgageBrokersPipeline>();
        pipeline.WaitForAssertion(() => Assert.Contains("Carla Nunes", pipeline.Find(".mb-pipeline").TextContent), Wait);
    }

    [Fact]
    public void SummaryChangesTheProcessOwner()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var page = ctx.RenderPage<MortgageBrokersSummary>(p => p.Add(x => x.Id, id));
        page.WaitForAssertion(() => Assert.Contains("Carla Nunes", page.Find(".mb-summary").TextContent), Wait);
        page.WaitForElement(".form-inline select", Wait);
        // The select takes the new owner's user id as its value.
        Change(page, ".form-inline select", CrmTestContext.MasterOwner);
        Click(page, ".form-inline button");

        // The owner is read back from the process record, not from the page.
        page.WaitForAssertion(() => Assert.Equal(CrmTestContext.MasterOwner, Process(ctx, id).ProcessOwnerId), Wait);
    }

    [Fact]
    public void AddContactPutsANewHolderInTheProcess()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        // ContactType 1 is the holder type this page adds here; the count below proves it joined
        // the process.
        var page = ctx.RenderPage<MortgageBrokersContactAdd>(p => p.Add(x => x.Id, id).Add(x => x.ContactType, 1));
        page.WaitForElement(".mb-new-contact", Wait);
        Change(page, ".mb-name", "Rui Nunes");
        Change(page, ".mb-email", "rui.nunes@example.pt");
        Click(page, ".mb-save");

        // Two contacts: the holder made by CreateProcess and the one added here.
        page.WaitForAssertion(() => Assert.Equal(2, Process(ctx, id).Contacts.Count), Wait);
        // After saving, the page navigates to the process's contacts page.
        page.WaitForAssertion(() => Assert.EndsWith($"/mortgagebrokers/contacts/{id}", ctx.Services.GetRequiredService<Microsoft.AspNetCore.Components.NavigationManager>().Uri), Wait);
    }

    [Fact]
    public void ContactsLinkTheRgpdReportTheFinanceRequestAndAddingAGuarantor()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var page = ctx.RenderPage<MortgageBrokersActors>(p => p.Add(x => x.Id, id).Add(x => x.FromPage, "list"));
        // Links are built from FromPage, the process id and, for RGPD, the holder's contact id.
        page.WaitForAssertion(() => Assert.Equal($"/mortgagebrokers/list/rgpdreport/{id}/{Process(ctx, id).ContactId}", page.Find(".mb-rgpd").GetAttribute("href")), Wait);
        Assert.Equal($"/mortgagebrokers/list/financeRequestReport/{id}", page.Find(".mb-finance-request-link").GetAttribute("href"));
        // Contains is used because the page shows several add-contact links, one per contact type.
        Assert.Contains($"/mortgagebrokers/list/contact/add/{id}/{(int)ProspectMortgageBrokerContactType.Guarantor}", page.FindAll(".mb-add-contact").Select(a => a.GetAttribute("href")));
    }

    [Fact]
    public void AHoldersBuyerIsPickedAndSavedAsTheAssociatedBusiness()
    {
        // Signed in as admin, so the buyer of master 1 found below is in reach.
        using var ctx = SignedIn(CrmTestContext.Admin, "MBCreditIntermediary");
        // Takes a buyer record already linked to a contact; reusing that contact below makes it
        // the process's holder.
        var buyer = ctx.Store.Read(d => d.ProspectBuyers.First(b => b.ContactId != null && b.MasterId == 1));
        var (id, _) = CreateProcess(ctx, existingContactId: buyer.ContactId);

        var page = ctx.RenderPage<MortgageBrokersAssociatedBusiness>(p => p.Add(x => x.Id, id));
        // The option only exists once the holder's buyers have loaded.
        page.WaitForElement($"fieldset option[value='{buyer.Id}']", Wait);
        Change(page, "fieldset select", buyer.Id.ToString());
        Click(page, "fieldset .btn-primary");

        page.WaitForAssertion(() => Assert.Equal(buyer.Id, Process(ctx, id).ProspectBuyerId), Wait);
    }

    [Fact]
    public void AContactWithoutANameIsRefusedWithTheStandInsText()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        // No name is typed, only an email, so saving must be refused with the page's message.
        var page = ctx.RenderPage<MortgageBrokersContactAdd>(p => p.Add(x => x.Id, id).Add(x => x.ContactType, 2));
        page.WaitForElement(".mb-new-contact", Wait);
        Change(page, ".mb-email", "sem.nome@example.pt");
        Click(page, ".mb-save");

        page.WaitForAssertion(() => Assert.Contains("Indique o nome do contacto.", page.Markup), Wait);
    }

    [Fact]
    public void AskingForDocumentsIsRefusedWhileAHolderHasNoEmail()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        // A null email makes CreateProcess give the holder no email at all.
        var (id, _) = CreateProcess(ctx, "Tomás Sem Email", email: null);

        var page = ctx.RenderPage<MortgageBrokersActors>(p => p.Add(x => x.Id, id));
        page.WaitForAssertion(() => Assert.Contains("Tomás Sem Email", page.Find(".mb-contacts").TextContent), Wait);
        Click(page, ".mb-ask");

        // The refusal shows as a toast, and the store check below proves no email was recorded.
        page.WaitForAssertion(() => Assert.Contains("Preencha o Email de todos os Intervenientes.", page.Find(".e-toast").TextContent), Wait);
        Assert.Empty(ctx.Store.Read(d => d.MbEmails.ToList()));
    }

    [Fact]
    public void DocumentUploadKeepsTheBytesAndDownloadsThemBack()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var page = ctx.RenderPage<MortgageBrokersDocuments>(p => p.Add(x => x.Id, id));
        page.WaitForElement(".mb-upload", Wait);
        // Uploads a small text file through the page's InputFile component.
        page.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("recibo de março", "recibo.txt", contentType: "text/plain"));

        page.WaitForAssertion(() => Assert.Contains("recibo.txt", page.Find(".mb-documents").TextContent), Wait);
        // Single holds because the fresh process has no other documents.
        var fileId = Process(ctx, id).Documents.Single().FileId;
        // The stored content is decoded as UTF-8 to check the bytes kept match the text uploaded.
        Assert.Equal("recibo de março", System.Text.Encoding.UTF8.GetString(ctx.Store.Read(d => d.Files.Single(f => f.Id == fileId).Content)));

        Click(page, ".mb-download");
        page.WaitForAssertion(() => Assert.Contains("recibo.txt", page.Find(".mb-downloaded").TextContent), Wait);
        // Download goes through the saveAsFile JS call, whose second argument is the file content
        // in base64.
        var saved = ctx.JSInterop.Invocations["saveAsFile"].Single();
        Assert.Equal("recibo de março", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)saved.Arguments[1])));
    }

    [Fact]
    public void AskingForTheDocumentationIsRecordedAndShownInTheEmails()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var documents = ctx.RenderPage<MortgageBrokersDocuments>(p => p.Add(x => x.Id, id));
        documents.WaitForElement(".mb-upload", Wait);
        // Asking for the documentation sends one email, recorded against the process.
        Click(documents, ".mb-collect");
        documents.WaitForAssertion(() => Assert.Single(ctx.Store.Read(d => d.MbEmails.Where(e => e.ProspectMortgageBrokerId == id).ToList())), Wait);

        var emails = ctx.RenderPage<MortgageBrokersEmails>(p => p.Add(x => x.Id, id));
        // The emails page must show the holder's address given in CreateProcess.
        emails.WaitForAssertion(() => Assert.Contains("carla.nunes@example.pt", emails.Find(".mb-emails tbody").TextContent), Wait);
    }

    [Fact]
    public void EvaluationAndContractDatesAreSaved()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var evaluation = ctx.RenderPage<MortgageBrokersEvaluation>(p => p.Add(x => x.Id, id));
        evaluation.WaitForElement(".mb-evaluation", Wait);
        // Index 1 picks the second date input in the evaluation form, the scheduled date checked
        // below.
        Change(evaluation, ".mb-evaluation input[type=date]", "2027-01-15", 1);
        Change(evaluation, ".mb-evaluation input[type=number]", "310000");
        Click(evaluation, ".mb-save");
        evaluation.WaitForAssertion(() => Assert.Equal(new DateTime(2027, 1, 15), Process(ctx, id).Evaluation?.DateScheduled), Wait);
        // Saving an evaluation moves the process to the Avaliation status.
        Assert.Equal((int)ProspectMortgageBrokerStatusType.Avaliation, Process(ctx, id).StatusId);

        var contract = ctx.RenderPage<MortgageBrokersContract>(p => p.Add(x => x.Id, id));
        contract.WaitForElement(".mb-contract", Wait);
        // The schedule takes a date and time; the realization below takes a date only.
        Change(contract, ".mb-schedule-date", "2027-02-20T10:30:00");
        Change(contract, ".mb-schedule-address", "Cartório da Baixa, Lisboa");
        Click(contract, ".mb-save-schedule");
        contract.WaitForAssertion(() => Assert.Equal(new DateTime(2027, 2, 20, 10, 30, 0), Process(ctx, id).ScheduleDate), Wait);
        Change(contract, ".mb-realization-date", "2027-02-20");
        Click(contract, ".mb-save-realization");
        contract.WaitForAssertion(() => Assert.Equal(new DateTime(2027, 2, 20), Process(ctx, id).RealizationDate), Wait);
        // After the contract is saved, the process is in the Contract status.
        Assert.Equal((int)ProspectMortgageBrokerStatusType.Contract, Process(ctx, id).StatusId);
    }

    [Fact]
    public void SimulatorComputesTheLoanFromTheInputs()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var page = ctx.RenderPage<MortgageBrokersSimulator>();
        page.WaitForElement(".mb-simulator", Wait);
        // Purchase "1" is read from the form's purchase select; the other inputs follow.
        Change(page, ".mb-purchase", "1");
        Change(page, ".mb-birth", "1990-05-01");
        Change(page, ".mb-income", "3000");
        Change(page, ".mb-own-funds", "30000");
        Click(page, ".mb-calculate");

        page.WaitForElement(".mb-result", Wait);
        var saved = ctx.Store.Read(d => d.MbQuickSimulations.Single().Result);
        // 90% financed: own funds pay the other 10%
        Assert.Equal(270000m, saved.TotalMortgageValue);
        // The page shows the saved installment in N2 format, so the screen and the store must
        // agree.
        Assert.Equal(saved.MonthlyInstallmentAmount.Value.ToString("N2"), page.Find(".mb-installment").TextContent);
    }

    [Fact]
    public void BankSimulationMakesAProposalThatTheProposalsPageShows()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, simulationId) = CreateProcess(ctx);

        // Id here is the simulation id, not the process id; Phase 2 opens the bank comparison
        // directly.
        var feasibility = ctx.RenderPage<MortgageBrokersPreApproval>(p => p.Add(x => x.Id, simulationId).Add(x => x.Phase, 2));
        feasibility.WaitForElement(".mb-simulate-bank", Wait);
        // Simulates with the first bank in the comparison.
        Click(feasibility, ".mb-simulate-bank", 0);
        feasibility.WaitForAssertion(() => Assert.Single(ctx.Store.Read(d => d.MbBankResponses.ToList())), Wait);
        var response = ctx.Store.Read(d => d.MbBankResponses.Single());
        // A bank response moves the process to Proposal.
        Assert.Equal((int)ProspectMortgageBrokerStatusType.Proposal, Process(ctx, id).StatusId);

        // The proposals page is opened by bank response id and must show its bank and approved
        // value.
        var proposals = ctx.RenderPage<MortgageBrokersProposals>(p => p.Add(x => x.BankResponseId, response.Id));
        proposals.WaitForAssertion(() =>
        {
            Assert.Contains(response.Item.Bank.Name, proposals.Find(".mb-proposal").TextContent);
            Assert.Contains(response.Item.TotalMortgageValueApprovedByBank.Value.ToString("N2"), proposals.Find(".mb-proposal").TextContent);
        }, Wait);
    }

    [Fact]
    public void CheckOnlineAsksTheBankWithAnOnlineApiTheUserIsRegisteredAt()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (_, simulationId) = CreateProcess(ctx);
        // Single requires exactly one of master 1's banks to have an API configuration.
        var bank = ctx.Store.Read(d => d.MbBanks.Single(b => b.MasterId == 1 && b.ApiConfig != null));
        // Registers the user's agency at that bank with a number; without the registration the
        // online check has no bank to ask.
        ctx.Services.GetRequiredService<IProspectMortgageBrokerCreditIntermediaryService>()
            .Save(new() { BankId = bank.Id, SelectedAgencyId = ctx.Store.Read(d => d.User(CrmTestContext.CreditIntermediary).AgencyId), Number = "IC-1" }).Wait();

        var page = ctx.RenderPage<MortgageBrokersPreApproval>(p => p.Add(x => x.Id, simulationId).Add(x => x.Phase, 2));
        page.WaitForElement(".mb-comparison tbody tr", Wait);
        // Check online asks the registered bank; one external result and one bank response are
        // expected.
        Click(page, ".mb-check-online");

        page.WaitForAssertion(() => Assert.Single(page.FindAll(".mb-external")), Wait);
        Assert.Equal(bank.Id, ctx.Store.Read(d => d.MbBankResponses.Single()).BankId);
    }

    [Fact]
    public void ClosingEndsTheProcessOnceWithItsCommission()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);

        var page = ctx.RenderPage<MortgageBrokersEndProspect>(p => p.Add(x => x.Id, id));
        // The page first shows the current status, status id 2.
        page.WaitForAssertion(() => Assert.Contains(ctx.Store.Read(d => d.MbStatuses.Single(s => s.Id == 2).Name), page.Find(".mb-status").TextContent), Wait);
        Change(page, "input[type=number]", "230000");
        Click(page, ".mb-end");
        page.WaitForAssertion(() => Assert.Equal((int)ProspectMortgageBrokerStatusType.Closed, Process(ctx, id).StatusId), Wait);
        var percent = ctx.Store.Read(d => d.MbSettings.CommissionPercent);
        // The commission is the approved value times the configured percent over 100; with a
        // percent of 1 it would be 2300.
        Assert.Equal(230000m * percent / 100, Process(ctx, id).CommissionValue);

        // a closed process is read-only: the stand-in refuses to close it again
        var again = ctx.Services.GetRequiredService<IProspectMortgageBrokerService>().CloseProspect(id, new CloseProspectMortgageBrokerRequest()).Result;
        // The second close fails because the process is already closed.
        Assert.False(again.IsSuccess);
    }

    [Theory]
    [InlineData(1970, 75)]
    [InlineData(2000, 40)]
    public void MaxLoanYearsEndsTheLoanByTheOldestAgeAndTheLongestTerm(int birthYear, int _)
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var settings = ctx.Store.Read(d => d.MbSettings);
        var birth = new DateTime(birthYear, 1, 1);
        // Birth is set to 1 January, so the year difference equals the age on any day of the year.
        var age = DateTime.Today.Year - birthYear;
        // The loan must end by the oldest allowed age and must not pass the longest term: with a
        // MaxAgeAtLoanEnd of 75 and an age of 55 the limit is 20, unless MaxLoanYears is lower.
        var expected = Math.Min(settings.MaxLoanYears, settings.MaxAgeAtLoanEnd - age);

        var page = ctx.RenderPage<MortgageBrokersPreApproval>();
        page.WaitForElement(".mb-phase-simulation", Wait);
        Change(page, ".mb-birth", birth.ToString("yyyy-MM-dd"));
        // The max-years button fills the years input, which is compared as text.
        Click(page, ".mb-max-years");

        page.WaitForAssertion(() => Assert.Equal(expected.ToString(), page.Find(".mb-years").GetAttribute("value")), Wait);
    }

    [Fact]
    public void ProcessStatusOnlyMovesForward()
    {
        using var ctx = SignedIn(CrmTestContext.CreditIntermediary, "MBCreditIntermediary");
        var (id, _) = CreateProcess(ctx);
        var contract = ctx.Services.GetRequiredService<Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerContractService>();
        var evaluation = ctx.Services.GetRequiredService<IProspectMortgageBrokerEvaluationService>();

        // Saving a contract schedule moves the process straight to Contract.
        contract.SaveSchedule(new() { ProspectMortgageBrokerId = id, ScheduledDate = DateTime.Today.AddDays(30) }).Wait();
        Assert.Equal((int)ProspectMortgageBrokerStatusType.Contract, Process(ctx, id).StatusId);
        // Evaluation is an earlier stage, so saving it afterwards must leave the status at
        // Contract.
        evaluation.Post(new() { ProspectMortgageBrokerId = id, RatedValue = 1 }).Wait();
        Assert.Equal((int)ProspectMortgageBrokerStatusType.Contract, Process(ctx, id).StatusId);
    }

    [Fact]
    public void TheClientsPageOpensForAVisitorWhoIsNotSignedIn()
    {
        // The context has no signed-in user and is set to not authorized. NoToken makes any token
        // request answer that sign-in is needed.
        using var ctx = new CrmTestContext();
        ctx.AddAuthorization().SetNotAuthorized();
        ctx.Services.AddSingleton<Microsoft.AspNetCore.Components.WebAssembly.Authentication.IAccessTokenProvider>(new NoToken());

        // The page is reached by a Guid route parameter, not by a signed-in session.
        var page = ctx.RenderPage<Valratra.Meldavo.CRM.Pages.MortgageBrokers.Anonymous.MortgageBrokersContactUploadDocument>(p => p.Add(x => x.Guid, "b3d1c2e4"));

        page.WaitForAssertion(() => Assert.Contains("upload dos ficheiros", page.Markup), Wait);
        // The URI still ends in "/", so the page did not navigate away to sign in.
        Assert.EndsWith("/", ctx.Services.GetRequiredService<Microsoft.AspNetCore.Components.NavigationManager>().Uri);
    }

    /// <summary>What the sign-in library answers while no one is signed in: no token, go and sign in.</summary>
    private sealed class NoToken : Microsoft.AspNetCore.Components.WebAssembly.Authentication.IAccessTokenProvider
    {
        /// <summary>
        /// A single shared result: redirect required, no token, and the login path as the redirect
        /// target.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Components.WebAssembly.Authentication.AccessTokenResult Result =
            new(Microsoft.AspNetCore.Components.WebAssembly.Authentication.AccessTokenResultStatus.RequiresRedirect, null, "authentication/login", null);
        public ValueTask<Microsoft.AspNetCore.Components.WebAssembly.Authentication.AccessTokenResult> RequestAccessToken() => ValueTask.FromResult(Result);
        public ValueTask<Microsoft.AspNetCore.Components.WebAssembly.Authentication.AccessTokenResult> RequestAccessToken(Microsoft.AspNetCore.Components.WebAssembly.Authentication.AccessTokenRequestOptions options) => ValueTask.FromResult(Result);
    }

    [Fact]
    public void ThePagesPoliciesLetTheCreditIntermediaryInAndKeepAgentsOut()
    {
        // Gathers the distinct policy names from class-level Authorize attributes on every type
        // under the mortgage-broker pages namespace; types without one are dropped.
        var pages = typeof(MortgageBrokersPreApproval).Assembly.GetTypes()
            .Where(t => t.Namespace?.StartsWith("Valratra.Meldavo.CRM.Pages.MortgageBrokers") == true)
            .Select(t => t.GetCustomAttribute<AuthorizeAttribute>()?.Policy)
            .Where(p => p != null).Distinct().ToList();
        // Without this, an empty policy list would let the loop below pass without checking
        // anything.
        Assert.Contains("MBCreditIntermediary", pages);

        using var ctx = new CrmTestContext();
        // The program's own registration is built with logging and a backend base URL in
        // configuration, so the policies checked are the ones the app registers.
        var services = new ServiceCollection().AddLogging();
        Program.AddServices(services, new Microsoft.Extensions.Configuration.ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["BackendAPI:BaseUrl"] = "http://localhost/" }).Build());
        var authorization = services.BuildServiceProvider().GetRequiredService<IAuthorizationService>();
        // Each policy must admit the credit intermediary and refuse the agent; the policy name is
        // the failure message.
        foreach (var policy in pages)
        {
            Assert.True(authorization.AuthorizeAsync(UserOf(ctx, CrmTestContext.CreditIntermediary), policy).Result.Succeeded, policy);
            Assert.False(authorization.AuthorizeAsync(UserOf(ctx, CrmTestContext.Agent), policy).Result.Succeeded, policy);
        }
    }

    /// <summary>The signed-in user as the program sees them: the claims the sign-in stand-in issues, roles in "role".</summary>
    private static ClaimsPrincipal UserOf(CrmTestContext ctx, string id)
    {
        var claims = ctx.Store.Read(d => TokenService.UserClaims(d, d.User(id), TokenService.TestServerOrigin));
        // Array-valued claims become one claim per element; a null value becomes an empty string.
        var list = claims.SelectMany(c => (c.Value as string[] ?? new[] { c.Value?.ToString() }).Select(v => new Claim(c.Key, v ?? ""))).ToList();
        // The identity names "name" and "role" as its name and role claim types, so role checks
        // read the "role" claims.
        return new ClaimsPrincipal(new ClaimsIdentity(list, "test", "name", "role"));
    }
}
