/*
 * Renders the sellers menu: a breadcrumb bar and a collapsible panel with one button per child of
 * the entry found by code 003, then 003002, in AppState.Menu. Nothing renders while AppState.Menu
 * is null. A click navigates to the button's link unless that link is #, and a button is marked
 * active when its link appears in the current address.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.SharedModel.Models.Permissions;

namespace Valratra.Meldavo.CRM.Shared.Menu
{
    public class SellersMenu : PageComponentBase
    {
		private const string BreadcrumbToggle = "<span class=\"page-breadcrumb__item\"><a data-toggle=\"collapse\" href=\"#collapseExample\" role=\"button\" aria-expanded=\"false\" aria-controls=\"collapseExample\"><i class=\"fas fa-th-large mr-1\"></i></a></span>";
		[Parameter]
		public Dictionary<string, string> Breadcrumbs { get; set; }
		[Inject]
		private NavigationManager NavigationManager { get; set; }
		[Parameter]
		public bool DisplayOpened { get; set; } = true;
		public void OnMenuItemClick(string url)
        {
			if (url != "#")
			{
				NavigationManager.NavigateTo(url);
			}
        }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			if (AppState.Menu == null)
			{
				return;
			}

			// Needs entry 003 with child 003002; the child's Name heads the breadcrumb and its
			// Childrens become the buttons.
			MenuList module = AppState.Menu.FirstOrDefault(w => w.Code == "003")
				.Childrens.FirstOrDefault(w => w.Code == "003002");

			builder.OpenElement(0, "section");
			builder.AddAttribute(1, "class", "page-breadcrumb");
			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "mt-2 page-breadcrumb__inner");
			builder.AddMarkupContent(4, BreadcrumbToggle);
			// With no extra crumbs the href is null, and Blazor leaves out null-valued attributes,
			// so the module name renders as an unlinked anchor; with crumbs it links to /Sellers.
			AddBreadcrumbItem(builder, 5, Breadcrumbs != null ? "/Sellers" : null, module.Name);
			if (Breadcrumbs != null)
			{
				foreach (KeyValuePair<string, string> crumb in Breadcrumbs)
				{
					// The key is the crumb text and the value its link target; every crumb uses
					// sequence 6 inside its own region.
					AddBreadcrumbItem(builder, 6, crumb.Value, crumb.Key);
				}
			}
			builder.CloseElement();
			builder.AddMarkupContent(7, "\r\n\r\n        ");
			builder.OpenElement(8, "div");
			// When DisplayOpened is false the panel stays collapsed until the BreadcrumbToggle
			// link, aimed at #collapseExample, toggles it.
			builder.AddAttribute(9, "class", "collapse " + (DisplayOpened ? "show" : ""));
			builder.AddAttribute(10, "id", "collapseExample");
			builder.OpenElement(11, "div");
			builder.AddAttribute(12, "class", "d-flex flex-wrap justify-content-center area-btn-group my-2");
			foreach (MenuList child in module.Childrens)
			{
				AddMenuButton(builder, 13, child);
			}
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
		}

		private static void AddBreadcrumbItem(RenderTreeBuilder builder, int sequence, string href, string text)
		{
			// The region restarts numbering, so repeated calls don't clash with the caller's
			// sequences.
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "span");
			builder.AddAttribute(1, "class", "page-breadcrumb__item");
			builder.OpenElement(2, "a");
			builder.AddAttribute(3, "href", href);
			builder.AddContent(4, text);
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseRegion();
		}

		private void AddMenuButton(RenderTreeBuilder builder, int sequence, MenuList item)
		{
			string url = item.Link;
			// Active when the current address contains item.Link anywhere; for example, a Link of
			// /Sellers/List matches a page ending in /Sellers/List?page=2.
			string css = NavigationManager.Uri.Contains(url)
				? "d-flex flex-column btn align-items-center active radius-4px"
				: "d-flex flex-column btn align-items-center radius-4px";

			builder.OpenRegion(sequence);
			builder.OpenElement(0, "button");
			builder.AddAttribute(1, "class", css);
			builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnMenuItemClick(url)));
			builder.OpenElement(3, "small");
			builder.AddContent(4, item.Name);
			builder.CloseElement();
			builder.AddMarkupContent(5, "\r\n                            ");
			builder.OpenElement(6, "img");
			builder.AddAttribute(7, "height", "38");
			builder.AddAttribute(8, "width", "38");
			builder.AddAttribute(9, "src", item.ClassIcon);
			builder.AddAttribute(10, "class", "mx-auto");
			builder.AddAttribute(11, "alt");
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseRegion();
		}
	}
}
