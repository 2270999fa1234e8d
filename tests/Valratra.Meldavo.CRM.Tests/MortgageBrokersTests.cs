using Bunit;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.PreApproval;

namespace Valratra.Meldavo.CRM.Tests;

public class MortgageBrokersTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    [Fact]
    public void FeasibilityCreatesAProcessWithItsClientAndSimulation()
    {
        using var ctx = new CrmTestContext(CrmTestContext.CreditIntermediary);
        var page = ctx.RenderPage<MortgageBrokersPreApproval>();
        page.WaitForElement(".mb-phase-simulation", Wait);

        page.Find(".mb-birth").Change("1990-05-01");
        page.Find(".mb-price").Change("250000");
        page.Find(".mb-total").Change("200000");
        page.Find(".mb-years").Change("30");
        page.Find(".mb-income").Change("3000");
        page.Find(".mb-calculate").Click();
        page.WaitForElement(".mb-phase-contact", Wait);

        page.Find(".mb-name").Change("Inês Ramos");
        page.Find(".mb-email").Change("ines.ramos@example.pt");
        page.Find(".mb-phone").Change("914000111");
        page.Find(".mb-create-contact").Click();
        page.WaitForAssertion(() => Assert.Contains("Inês Ramos", page.Find(".mb-client").TextContent), Wait);
        page.Find(".mb-create-process").Click();
        page.WaitForElement(".mb-phase-comparison", Wait);

        var process = ctx.Store.Read(d => d.MbProcesses.Single());
        Assert.Equal("Inês Ramos", ctx.Store.Read(d => d.MbContacts.Single(c => c.Id == process.ContactId).Name));
        Assert.Equal(200000m, ctx.Store.Read(d => d.MbBankSimulations.Single(s => s.Id == process.SimulationId).Request.TotalMortgageValue));
        page.WaitForAssertion(() => Assert.Equal(ctx.Store.Read(d => d.MbBanks.Count(b => b.MasterId == 1)), page.FindAll(".mb-comparison tbody tr").Count), Wait);
    }
}
