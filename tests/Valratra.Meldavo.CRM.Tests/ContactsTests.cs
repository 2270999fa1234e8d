/*
 * A bUnit test that the contacts list renders its title key and its four order choices.
 */
using Bunit;
using ContactsList = Valratra.Meldavo.CRM.Pages.Contacts.List;

namespace Valratra.Meldavo.CRM.Tests;

public class ContactsTests
{
    [Fact]
    public void ContactsPageShowsItsTitleAndOrderChoices()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<ContactsList>();

        // This test waits at most 10 seconds, shorter than the 30 used elsewhere.
        page.WaitForAssertion(() => Assert.Contains("ContactsPageTitle", page.Markup), TimeSpan.FromSeconds(10));
        // Options with blank text are dropped, so only the four named orders are compared, in this
        // order.
        Assert.Equal(new[] { "Mais Recentes", "Mais Antigos", "Nome Ascendente", "Nome Descendente" },
            page.FindAll("select option").Select(o => o.TextContent.Trim()).Where(t => t.Length > 0));
    }
}
