/*
 * Renders a pagination bar as a list of clickable items: a Previous item, the page numbers within
 * Radius of the current 1-based PageIndex, and a Next item. Each time parameters are set, the item
 * list is rebuilt, and rendering only walks that list. A click on an enabled item other than the
 * current page updates PageIndex and raises OnSelectedPage with the chosen page number.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Casafari;

namespace Valratra.Meldavo.CRM.Pages.Casafari;

public class PageItem
{

    public string Text { get; set; }
    public int PageIndex { get; set; }
    public bool Enabled { get; set; }

    /// <summary>
    /// True only for the number item equal to the component's PageIndex; Previous and Next items
    /// keep false.
    /// </summary>
    public bool Active { get; set; }

    public PageItem(int pageIndex, bool enabled, string text)
    {
        PageIndex = pageIndex;
        Enabled = enabled;
        Text = text;
    }
}

public class Paging : ComponentBase
{
    [Parameter] public int PageIndex { get; set; }
    [Parameter] public int TotalPages { get; set; }
    [Parameter] public int Radius { get; set; }

    [Parameter] public EventCallback<int> OnSelectedPage { get; set; }

    [Inject] private IStringLocalizer<global::Valratra.Meldavo.CRM.Resources.Casafari.Casafari> Loc { get; set; }

    private List<PageItem> pageItems;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-xl-2");
        builder.OpenElement(2, "nav");
        builder.AddAttribute(3, "aria-label", "Page navigation example");
        builder.OpenElement(4, "ul");
        builder.AddAttribute(5, "class", "pagination");

        foreach (var pageItem in pageItems)
        {
            builder.OpenElement(6, "li");
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectCurrentPage(pageItem)));
            builder.AddAttribute(8, "style", "cursor:pointer");
            // Interpolating null adds nothing, so an active, enabled item gets the class
            // "page-item active " with a trailing space.
            builder.AddAttribute(9, "class", $"page-item {(pageItem.Active ? "active" : null)} {(pageItem.Enabled ? null : "disabled")}");
            builder.OpenElement(10, "span");
            builder.AddAttribute(11, "class", "page-link");
            builder.AddAttribute(12, "href", "#");
            builder.AddContent(13, pageItem.Text);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnParametersSet() => CreatePages();

    private void CreatePages()
    {
        pageItems = new List<PageItem>();
        var hasPrevious = PageIndex > 1;
        var previousPage = PageIndex - 1;

        //Previous
        pageItems.Add(new PageItem(previousPage, hasPrevious, Loc["Previous"]));

        // Shrinks the Radius parameter itself when it reaches the page count, e.g. TotalPages 3
        // and Radius 5 give Radius 2.
        if (Radius >= TotalPages)
        {
            Radius = TotalPages - 1;
        }

        for (var count = 1; count <= TotalPages; count++)
        {
            // Keeps only pages in the window around PageIndex: PageIndex 5, Radius 2 and
            // TotalPages 10 yield items 3 to 7.
            if (count >= PageIndex - Radius && count <= PageIndex + Radius)
            {
                pageItems.Add(new PageItem(count, true, count.ToString())
                {
                    Active = PageIndex == count
                });
            }
        }
        var hasNext = PageIndex < TotalPages;
        var nextPage = PageIndex + 1;
        //Next
        pageItems.Add(new PageItem(nextPage, hasNext, Loc["Next"]));
    }

    private async Task SelectCurrentPage(PageItem pageItem)
    {
        if (PageIndex == pageItem.PageIndex)
        {
            return;
        }

        // Stops Previous on page 1 (target 0) and Next on the last page, whose targets differ from
        // PageIndex but are disabled.
        if (!pageItem.Enabled)
        {
            return;
        }

        // Sets PageIndex locally before notifying the parent; the item list is only rebuilt on the
        // next OnParametersSet.
        PageIndex = pageItem.PageIndex;
        await OnSelectedPage.InvokeAsync(pageItem.PageIndex);
    }
}
