/*
 * Renders the buyers menu: a breadcrumb bar followed by a collapsible panel with one button per
 * child of the entry found by code 003, then 003002, in AppState.Menu. Nothing renders while
 * AppState.Menu is null. While the panel is opened, users whose MasterId is 1 or 2 see a notice
 * whose link toggles an embedded tutorial video. Each button navigates to its link and is marked
 * active when the current address contains that link.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.SharedModel.Models.Permissions;

namespace Valratra.Meldavo.CRM.Shared.Menu
{
    public class BuyersMenu : PageComponentBase
    {
		private const string BreadcrumbToggle = "<span class=\"page-breadcrumb__item\"><a data-toggle=\"collapse\" href=\"#collapseExample\" role=\"button\" aria-expanded=\"false\" aria-controls=\"collapseExample\"><i class=\"fas fa-th-large mr-1\"></i></a></span>";
		private const string PortugueseVideo = "<div class=\"embed-responsive embed-responsive-16by9 px-5\"><iframe class=\"embed-responsive-item\" src=\"https://player.vimeo.com/video/644463039?h=VIMEO_HASH_PLACEHOLDER&amp;badge=0&amp;autopause=0&amp;player_id=0&amp;app_id=58479\" frameborder=\"0\" allow=\"autoplay; fullscreen; picture-in-picture\" allowfullscreen title=\"Compradores 2021\"></iframe></div>";
		private const string SpanishVideo = "<div class=\"embed-responsive embed-responsive-16by9 px-5\"><iframe class=\"embed-responsive-item\" src=\"https://player.vimeo.com/video/669869045?h=VIMEO_HASH_PLACEHOLDER&amp;badge=0&amp;autopause=0&amp;player_id=0&amp;app_id=58479\" frameborder=\"0\" allow=\"autoplay; fullscreen; picture-in-picture\" allowfullscreen title=\"Compradores 2021\"></iframe></div>";
		/// <summary>
		/// Toggled by the notice link; the video markup is emitted only while this is true.
		/// </summary>
		private bool videoVisible;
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
		public void VideoVisibleChange()
		{
			videoVisible = !videoVisible;
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			if (AppState.Menu == null)
			{
				return;
			}

			// Requires a top-level entry with code 003 that holds a child with code 003002; the
			// child's Name heads the breadcrumb and its Childrens become the buttons.
			MenuList module = AppState.Menu.FirstOrDefault(w => w.Code == "003")
				.Childrens.FirstOrDefault(w => w.Code == "003002");

			builder.OpenElement(0, "section");
			builder.AddAttribute(1, "class", "page-breadcrumb");
			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "mt-2 page-breadcrumb__inner");
			builder.AddMarkupContent(4, BreadcrumbToggle);
			// The first crumb always links to /Buyers and shows the module's name.
			AddBreadcrumbItem(builder, 5, "/Buyers", module.Name);
			if (Breadcrumbs != null)
			{
				foreach (KeyValuePair<string, string> crumb in Breadcrumbs)
				{
					// Example: a pair with key Edit and value /Buyers/7 renders a crumb reading
					// Edit that links to /Buyers/7. Every crumb uses sequence 6, and the region
					// inside AddBreadcrumbItem keeps its inner numbers apart from this method's.
					AddBreadcrumbItem(builder, 6, crumb.Value, crumb.Key);
				}
			}
			builder.CloseElement();
			builder.AddMarkupContent(7, "\r\n\r\n        ");
			builder.OpenElement(8, "div");
			// Without show the panel stays collapsed until the BreadcrumbToggle link, which
			// targets #collapseExample, toggles it.
			builder.AddAttribute(9, "class", "collapse " + (DisplayOpened ? "show" : ""));
			builder.AddAttribute(10, "id", "collapseExample");
			builder.OpenElement(11, "div");
			builder.AddAttribute(12, "class", "d-flex flex-wrap justify-content-center area-btn-group my-2");
			if (AppState.User?.MasterId == 1 && DisplayOpened)
			{
				// MasterId 1 gets the Portuguese text and video and MasterId 2 gets the Spanish
				// ones below; a null User shows neither.
				AddVideoNotice(builder, 13, "\r\n                         Veja o vídeo tutorial sobre o novo módulo de compradores ", "Ver vídeo", PortugueseVideo);
			}
			if (AppState.User?.MasterId == 2 && DisplayOpened)
			{
				AddVideoNotice(builder, 14, "\r\n                         Mira el video tutorial sobre el nuevo módulo de compradores ", "Ver video", SpanishVideo);
			}
			foreach (MenuList child in module.Childrens)
			{
				AddMenuButton(builder, 15, child);
			}
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
		}

		private void AddVideoNotice(RenderTreeBuilder builder, int sequence, string text, string linkText, string videoMarkup)
		{
			// The region restarts sequence numbers at 0, so this helper can be called under
			// different outer sequences.
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "alert alert-info mx-5 mt-3");
			builder.AddAttribute(2, "role", "alert");
			builder.AddMarkupContent(3, text);
			builder.OpenElement(4, "a");
			builder.AddAttribute(5, "href", "");
			// Stops the empty href from navigating, so a click only flips videoVisible and the
			// re-render adds or removes the video.
			builder.AddEventPreventDefaultAttribute(6, "onclick", true);
			builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, VideoVisibleChange));
			builder.AddContent(8, linkText);
			builder.CloseElement();
			builder.CloseElement();
			if (videoVisible)
			{
				builder.AddMarkupContent(9, videoMarkup);
			}
			builder.CloseRegion();
		}

		private static void AddBreadcrumbItem(RenderTreeBuilder builder, int sequence, string href, string text)
		{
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
			// Substring match on the whole current address: a Link of /Buyers/List makes the
			// button active on a page ending in /Buyers/List?page=2.
			string css = NavigationManager.Uri.Contains(url)
				? "d-flex flex-column btn align-items-center active radius-4px"
				: "d-flex flex-column btn align-items-center radius-4px";

			builder.OpenRegion(sequence);
			builder.OpenElement(0, "button");
			builder.AddAttribute(1, "class", css);
			// url is captured for each item, so every button navigates to its own link.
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
