/*
 * Shows the compliance detail for one tax number, optionally narrowed to a target agency id, and
 * turns the detail view's navigation requests into page changes. Rendering passes through a
 * permission check on AppState, and without the permission the page renders nothing.
 * OnInitializedAsync builds a single breadcrumb back to the search page. The two callbacks send
 * the user either back to search or on to the transfer page for a tax number.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valratra.Meldavo.CRM.Resources.Shared;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;

namespace Valratra.Meldavo.CRM.Pages.Compliance.Search
{
	[Authorize]
	[Route("/Compliance/Detail/{TaxNumber}")]
	[Route("/Compliance/Detail/{TaxNumber}/{TargetAgencyId:int}")]
	public class Detail : PageComponentBase
	{
		private bool IsRelease = true;

		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{	
			// IsRelease starts true, so the first operand is false and the output depends on
			// HasUserPermission for the given code. A failed check leaves the render tree empty,
			// with no message shown.
			if (!IsRelease || AppState.HasUserPermission("MNU046"))
			{
			Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
			__builder2.OpenElement(0, "section");
			__builder2.AddAttribute(1, "class", "card--center h-100 card--xl");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Menu.ComplianceMenu>(2);
			__builder2.AddAttribute(3, "DisplayOpened", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
			__builder2.AddAttribute(4, "Breadcrumbs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.Dictionary<System.String, System.String>>(Breadcrumbs));
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(5, "\r\n        ");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Compliance.View.Detail>(6);
			__builder2.AddAttribute(7, "TaxNumber", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(TaxNumber));
			// TargetAgencyId is null when the page was reached through the shorter route without
			// the agency segment.
			__builder2.AddAttribute(8, "TargetAgencyId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(TargetAgencyId));
			// The view raises this callback with a string, but the handler takes no argument. The
			// value is dropped, so the target is always the search page.
			__builder2.AddAttribute(9, "NavigateToIndex", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, new System.Action(this.OnNavigateToIndex))));
			__builder2.AddAttribute(10, "NavigateToTransfer", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, new System.Action<System.String>(this.OnNavigateToTransfer))));
			__builder2.CloseComponent();
			__builder2.CloseElement();
			}	
		}
		
		[Parameter]
		public string TaxNumber { get; set; }
	
		[Parameter]
		public int? TargetAgencyId { get; set; }
		
		public Dictionary<string, string> Breadcrumbs { get; set; }
		
		[Inject]
		private IStringLocalizer<Resources.Shared.Breadcrumb> Loc { get; set; }
		
		[Inject]
		NavigationManager Navigation { get; set; }

		protected override async Task OnInitializedAsync()
		{
			// If the base initialization does not finish synchronously, Blazor renders once before
			// Breadcrumbs is assigned, so the menu may first receive null.
			await base.OnInitializedAsync();
			Breadcrumbs = new Dictionary<string, string>();
			Breadcrumbs.Add(Loc["ComplianceSearch"], $"/Compliance/Search");
		}

		private void OnNavigateToIndex()
		{
			string returnUrl = $"/Compliance/Search";
			Navigation.NavigateTo(returnUrl);
		}

		private void OnNavigateToTransfer(string taxNumber)
		{
			// For tax number "ABC123" this gives "/Compliance/Transfer/ABC123", which matches the
			// transfer page's route with a TaxNumber segment.
			string returnUrl = $"/Compliance/Transfer/{taxNumber}";
			Navigation.NavigateTo(returnUrl);
		}
	}
}
