/*
 * Drives the home page through a bUnit test context backed by an in-memory store, and checks each
 * action against both the rendered markup and the store. Each test builds its own context and
 * reads its expected values from the store, so the tests follow whatever the seed holds rather
 * than fixed text. Data loads asynchronously, so every check runs inside a wait that retries until
 * it passes or the shared limit runs out. The actions covered are the feed (posting, liking,
 * commenting, moderating) and the calendar widget.
 */
using Bunit;
using HomePage = Valratra.Meldavo.CRM.Pages.Home.Index;

namespace Valratra.Meldavo.CRM.Tests;

public class HomeTests
{
    /// <summary>
    /// Upper bound for each WaitForAssertion and WaitForElement call; the assertion is retried
    /// until it passes or this time has passed.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    [Fact]
    public void HomeShowsTheUsersMenuAndTheStoredPostsEventsAndShortcuts()
    {
        using var ctx = new CrmTestContext();
        // Expected texts are the text of the newest published, non-disabled post, the title of the
        // first non-disabled event and the resource key of the first shortcut.
        var (post, evt, shortcut) = ctx.Store.Read(d => (d.Posts.OrderByDescending(p => p.PublishDate).First(p => p.Published && !p.Disabled).Text, d.Events.First(e => !e.Disabled).Title, d.Shortcuts.First().ResourceKey));

        var page = ctx.RenderPage<HomePage>();

        page.WaitForAssertion(() =>
        {
            Assert.Contains(post, page.Markup);
            Assert.Contains(evt, page.Markup);
            Assert.Contains(shortcut, page.Markup);
            // The menu is checked on the component instance, not in the markup; at least one entry
            // must link to "/home".
            Assert.Contains(page.Instance.Menu, m => m.Link == "/home");
        }, Wait);
    }

    [Fact]
    public void FeedCreatesAPostAndRefusesAnEmptyOne()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<HomePage>();
        // The count is taken before any submit, so the refused empty post can be shown to leave
        // the store unchanged.
        var posts = ctx.Store.Read(d => d.Posts.Count);
        // The placeholder is matched by its resource key, so the page is expected to render the
        // key text; clicking the input opens the post dialog.
        page.WaitForElement("input[placeholder=InputPlaceholderLabel]", Wait).Click();

        // Submitting with an empty body must show the RequiredField message and add nothing to the
        // store.
        page.WaitForElement(".modal-footer .btn-primary", Wait).Click();
        page.WaitForAssertion(() => Assert.Contains("RequiredField", page.Find(".validation-message").TextContent), Wait);
        Assert.Equal(posts, ctx.Store.Read(d => d.Posts.Count));

        page.Find(".modal-body textarea").Input("Nova publicação");
        page.Find(".modal-footer .btn-primary").Click();
        // The store is read inside the wait because the post is saved asynchronously after the
        // click.
        page.WaitForAssertion(() => Assert.Contains(ctx.Store.Read(d => d.Posts.Select(p => p.Text).ToList()), t => t == "Nova publicação"), Wait);
    }

    [Fact]
    public void UserLikesAndCommentsAPostAndSeesOthersComments()
    {
        // The context is signed in as the Agent user, so the like and the comment are recorded
        // under that id.
        using var ctx = new CrmTestContext(CrmTestContext.Agent);
        // The text of a comment on post 2 by another author is read before rendering, so the test
        // can show that other users' comments appear next to the user's own.
        var other = ctx.Store.Read(d => d.Comments.First(c => c.PostId == 2 && c.AuthorId != CrmTestContext.Agent).Text);
        var page = ctx.RenderPage<HomePage>();

        // Element ids follow "post-{Id}", so "#post-2" targets the post whose Id is 2.
        page.WaitForElement("#post-2 .post-like", Wait).Click();
        page.WaitForAssertion(() => Assert.Contains(CrmTestContext.Agent, ctx.Store.Read(d => d.Posts.First(p => p.Id == 2).LikedBy)), Wait);
        page.Find("#post-2 .post-comments").Click();
        // The comment box exists only after the comments panel has been opened by the previous
        // click, hence the wait.
        page.WaitForElement("#post-2 .post-comment-text", Wait).Change("Muitos parabéns!");
        page.Find("#post-2 .post-comment-send").Click();

        page.WaitForAssertion(() => Assert.Contains("Muitos parabéns!", page.Find("#post-2").TextContent), Wait);
        Assert.Contains(other, page.Find("#post-2").TextContent);
        Assert.Contains(ctx.Store.Read(d => d.Comments.Where(c => c.PostId == 2 && c.AuthorId == CrmTestContext.Agent).Select(c => c.Text).ToList()), t => t == "Muitos parabéns!");
    }

    [Fact]
    public void FeedAdminModeratesAndDeletesAComment()
    {
        using var ctx = new CrmTestContext();
        // The first unmoderated comment in the seed; its PostId and Id build the selectors below.
        var comment = ctx.Store.Read(d => d.Comments.First(c => !c.Moderated));
        var page = ctx.RenderPage<HomePage>();

        page.WaitForElement($"#post-{comment.PostId} .post-comments", Wait).Click();
        page.WaitForElement($"#comment-{comment.Id} .post-comment-moderate", Wait).Click();
        // The store must show the comment as moderated before the delete button is looked for.
        page.WaitForAssertion(() => Assert.True(ctx.Store.Read(d => d.Comments.First(c => c.Id == comment.Id).Moderated)), Wait);
        page.WaitForElement($"#comment-{comment.Id} .post-comment-delete", Wait).Click();

        // Deletion is checked twice: the element is gone from the page and the id is gone from the
        // store.
        page.WaitForAssertion(() => Assert.Empty(page.FindAll($"#comment-{comment.Id}")), Wait);
        Assert.DoesNotContain(ctx.Store.Read(d => d.Comments.Select(c => c.Id).ToList()), id => id == comment.Id);
    }

    [Fact]
    public void CalendarCreatesAnEvent()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<HomePage>();
        // The jQuery-style ":contains" selector matches the link whose text includes the resource
        // key.
        page.WaitForElement("a:contains(CreateCalendarItemButton)", Wait).Click();

        page.WaitForElement(".modal-body input[type=datetime-local]", Wait);
        // The two datetime-local inputs are filled by position: index 0 gets 10:00 and index 1
        // gets 12:00 on the same day.
        var dates = page.FindAll(".modal-body input[type=datetime-local]");
        dates[0].Change("2026-12-20T10:00");
        dates[1].Change("2026-12-20T12:00");
        // The two text inputs are also filled by position, first with the title that is checked
        // later and then with a place name.
        page.FindAll(".modal-body input[type=text]")[0].Input("Evento de teste");
        page.FindAll(".modal-body input[type=text]")[1].Input("Lisboa");
        page.Find(".modal-footer .btn-primary").Click();

        page.WaitForAssertion(() => Assert.Contains("Evento de teste", page.Find(".calendar-widget").TextContent), Wait);
        Assert.Contains(ctx.Store.Read(d => d.Events.Select(e => e.Title).ToList()), t => t == "Evento de teste");
    }
}
