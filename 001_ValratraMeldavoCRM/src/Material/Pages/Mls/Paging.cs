/*
 * Hand-built Blazor pagination bar that renders a "previous" link, a window of numbered pages
 * around the current page, a "next" link and a "Página X de Y" caption. Page numbers are 1-based.
 * `OnParametersSet` rebuilds the `PageItem` list on every parameter update, and `BuildRenderTree`
 * only draws that list. A click on an enabled page other than the current one updates `PageIndex`
 * and raises `OnSelectedPage` with the new page number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Pages.Casafari;

namespace Valratra.Meldavo.CRM.Pages.Mls
{
    public class Paging : ComponentBase
    {
        private List<PageItem> pageItems;

        [Parameter]
        public int PageIndex { get; set; }

        [Parameter]
        public int TotalPages { get; set; }

        /// <summary>
        /// Number of page links shown on each side of the current page.
        /// </summary>
        [Parameter]
        public int Radius { get; set; }

        [Parameter]
        public EventCallback<int> OnSelectedPage { get; set; }

        [Inject]
        private IStringLocalizer<Valratra.Meldavo.CRM.Resources.Casafari.Casafari> Loc { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "p-xl-2");
            builder.OpenElement(2, "nav");
            builder.AddAttribute(3, "aria-label", "Page navigation example");
            builder.OpenElement(4, "ul");
            builder.AddAttribute(5, "class", "pagination mb-5 ml-4");

            // Every item, including previous and next, gets its own click handler bound to that
            // item; the fixed sequence numbers inside the loop are repeated for each item.
            foreach (var pageItem in pageItems)
            {
                builder.OpenElement(6, "li");
                builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectCurrentPage(pageItem)));
                builder.AddAttribute(8, "style", "cursor:pointer");
                // Yields e.g. "page-item active " for the current page or "page-item  disabled"
                // for a disabled previous/next link.
                builder.AddAttribute(9, "class", $"page-item {(pageItem.Active ? "active" : null)} {(pageItem.Enabled ? null : "disabled")}");
                builder.OpenElement(10, "span");
                builder.AddAttribute(11, "class", "page-link");
                builder.AddAttribute(12, "href", "#");
                builder.AddContent(13, pageItem.Text);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            // The caption is placed inside the nav after the list is closed, so it appears below
            // the links.
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "page-info ml-4");
            builder.AddAttribute(16, "style", " font-size: 14px; margin-top: 5px;");
            builder.AddContent(17, "Página ");
            builder.AddContent(18, PageIndex);
            builder.AddContent(19, " de ");
            builder.AddContent(20, TotalPages);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnParametersSet()
        {
            CreatePages();
        }

        private void CreatePages()
        {
            pageItems = new List<PageItem>();

            // On page 1 the previous item points at page 0 but is disabled, so clicking it does
            // nothing.
            var isPreviousEnabled = PageIndex > 1;
            var previousPage = PageIndex - 1;
            pageItems.Add(new PageItem(previousPage, isPreviousEnabled, Loc["Previous"]));

            // Radius is capped at `TotalPages - 1`: with 3 pages and Radius 5 it becomes 2, which
            // still covers all pages from any position. This writes back into the parameter
            // itself.
            if (Radius >= TotalPages)
            {
                Radius = TotalPages - 1;
            }

            for (int page = 1; page <= TotalPages; page++)
            {
                // Keeps pages within Radius of the current page: `PageIndex` 5, Radius 2 and 10
                // pages give pages 3 to 7, with only 5 marked active.
                if (page >= PageIndex - Radius && page <= PageIndex + Radius)
                {
                    pageItems.Add(new PageItem(page, true, page.ToString()) { Active = PageIndex == page });
                }
            }

            var isNextEnabled = PageIndex < TotalPages;
            var nextPage = PageIndex + 1;
            pageItems.Add(new PageItem(nextPage, isNextEnabled, Loc["Next"]));
        }

        private async Task SelectCurrentPage(PageItem pageItem)
        {
            // Clicking the current page, or a disabled previous/next link, does not raise the
            // callback.
            if (PageIndex == pageItem.PageIndex)
            {
                return;
            }

            if (!pageItem.Enabled)
            {
                return;
            }

            // `PageIndex` is updated locally before the callback, so the component already holds
            // the new page while the parent handles the change.
            PageIndex = pageItem.PageIndex;
            await OnSelectedPage.InvokeAsync(pageItem.PageIndex);
        }
    }
}
