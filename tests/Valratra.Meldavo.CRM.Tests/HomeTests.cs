using Bunit;
using HomePage = Valratra.Meldavo.CRM.Pages.Home.Index;

namespace Valratra.Meldavo.CRM.Tests;

public class HomeTests
{
    [Fact]
    public void HomeShowsTheStoredPostsEventsAndShortcuts()
    {
        using var ctx = new CrmTestContext();
        var (post, evt, shortcut) = ctx.Store.Read(d => (d.Posts.OrderByDescending(p => p.PublishDate).First(p => p.Published && !p.Disabled).Text, d.Events.First(e => !e.Disabled).Title, d.Shortcuts.First().ResourceKey));

        var page = ctx.RenderPage<HomePage>();

        page.WaitForAssertion(() =>
        {
            Assert.Contains(post, page.Markup);
            Assert.Contains(evt, page.Markup);
            Assert.Contains(shortcut, page.Markup);
        }, TimeSpan.FromSeconds(10));
    }
}
