/*
 * Shows the visit calendar for one prospect buyer, reached through a URL with an origin segment
 * and a numeric buyer id. OnInitializedAsync fills Breadcrumbs and ServiceUrl, and BuildRenderTree
 * passes them to the buyers menu and to the calendar view component along with the id.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Configuration;

namespace Valratra.Meldavo.CRM.Pages.Buyers.Tools.Visit
{
	[Authorize]
	[Route("/Buyers/{Origin}/{ProspectBuyerId:int}/Visit/Calendar")]
    public class Calendar : PageComponentBase
    {
		/// <summary>
		/// Sequence numbers 0–8 identify each frame for Blazor's diffing and must stay fixed and
		/// distinct. If they are changed or reused, updates compare the wrong frames.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
			__builder2.OpenElement(0, "section");
			__builder2.AddAttribute(1, "class", "card--center h-100 card--xl");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Menu.BuyersMenu>(2);
			// DisplayOpened false keeps the buyers menu collapsed here, while the buyers index
			// page opens it.
			__builder2.AddAttribute(3, "DisplayOpened", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
			__builder2.AddAttribute(4, "Breadcrumbs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.Dictionary<System.String, System.String>>(Breadcrumbs));
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(5, "\r\n\r\n    ");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit.Calendar>(6);
            __builder2.AddAttribute(7, "ProspectBuyerId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(ProspectBuyerId));
            __builder2.AddAttribute(8, "ServiceUrl", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(ServiceUrl));
			__builder2.CloseComponent();
			__builder2.CloseElement();
		}

        [Parameter]
        public int ProspectBuyerId { get; set; }

        [Parameter]
        public string Origin { get; set; }
        public string ServiceUrl { get; set; }
        public Dictionary<string, string> Breadcrumbs { get; set; }

        [Inject]
        private IConfiguration Configuration { get; set; }

        [Inject]
        NavigationManager Navigation { get; set; }

        [Inject]
        private IStringLocalizer<Resources.Shared.Breadcrumb> Loc { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The method contains no await, so it completes synchronously and both properties are
            // set before the first render.
            Breadcrumbs = new Dictionary<string, string>();
            // Adds two breadcrumbs: the localized origin name linking to its list, then the buyer
            // id linking to its detail page. For Origin "Prospects" and id 42 the links are
            // "/Buyers/Prospects" and "/Buyers/Prospects/42/Detail". Add throws if both keys come
            // out equal.
            Breadcrumbs.Add(Loc[Origin], $"/Buyers/{Origin}");
            Breadcrumbs.Add($"{ProspectBuyerId}", $"/Buyers/{Origin}/{ProspectBuyerId}/Detail");
            // Reads the backend base address from configuration. It is null when the key is
            // absent.
            ServiceUrl = Configuration.GetValue<string>("BackendAPI:BaseUrl");

        }
	}
}
