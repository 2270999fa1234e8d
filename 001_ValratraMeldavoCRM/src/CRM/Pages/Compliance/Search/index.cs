/*
 * Compliance search page behind the same permission gate as the other compliance pages. It shows
 * the collapsed compliance menu and the search view. When the view selects a tax number and an
 * optional agency id, the page turns them into a URL for the detail page.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Authorization;
using System;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.Compliance.Search
{
	[Authorize]
	[Route("/Compliance/Search")]
	public class Index : PageComponentBase
	{
		private bool IsRelease = true;
		
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{	
			if (!IsRelease || AppState.HasUserPermission("MNU046"))
			{
			Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
			__builder2.OpenElement(0, "section");
			__builder2.AddAttribute(1, "class", "card--center h-100 card--xl");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Menu.ComplianceMenu>(2);
			__builder2.AddAttribute(3, "DisplayOpened", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(4, "\r\n        ");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Compliance.View.Search>(5);
			// The view reports a (tax number, agency id) pair, and the lambda unpacks it into the
			// handler's two arguments.
			__builder2.AddAttribute(6, "NavigateToDetail", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<System.ValueTuple<System.String,System.Nullable<System.Int32>>>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.ValueTuple<System.String,System.Nullable<System.Int32>>>(this, new System.Action<System.ValueTuple<System.String,System.Nullable<System.Int32>>>(__value => this.OnNavigateToDetail(__value.Item1, __value.Item2)))));
			__builder2.CloseComponent();
			__builder2.CloseElement();
			}
		}
		
		[Inject]
		NavigationManager Navigation { get; set; }
		
		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
		}

		private void OnNavigateToDetail(string TaxNumber, int? TargetAgencyId)
		{
			// With ("ABC123", 7) the URL is "/Compliance/Detail/ABC123/7". With ("ABC123", null)
			// the agency segment is left off, giving "/Compliance/Detail/ABC123". Both shapes
			// match the detail page's two routes.
			string returnUrl = $"/Compliance/Detail/{TaxNumber}";
			if(TargetAgencyId.HasValue)
			    returnUrl += $"/{TargetAgencyId}";
			Navigation.NavigateTo(returnUrl);
		}
	}
}
