/*
 * Compliance transfer page, reachable from three routes, two of which carry no tax number. Behind
 * the shared permission gate it shows the collapsed compliance menu and the transfer view, passing
 * on the tax number from the route.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Authorization;
using System;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.Compliance.Transfer
{
	[Authorize]
	[Route("/Compliance/Transfer")]
	[Route("/Compliance/Transfer/{TaxNumber}")]
	[Route("/Helpdesk/AgentsTransfer")] // the helpdesk menu's "Transferencia de Agentes" link
	public class Index : PageComponentBase
	{
		private bool IsRelease = true;
		
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Without the permission nothing is rendered. The helpdesk route is checked against
			// the same permission code as the compliance routes.
			if (!IsRelease || AppState.HasUserPermission("MNU046"))
			{
			Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
			__builder2.OpenElement(0, "section");
			__builder2.AddAttribute(1, "class", "card--center h-100 card--xl");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Menu.ComplianceMenu>(2);
			__builder2.AddAttribute(3, "DisplayOpened", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(4, "\r\n        ");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Compliance.View.Transfer>(5);
			// TaxNumber is null when the page is reached through "/Compliance/Transfer" or
			// "/Helpdesk/AgentsTransfer", so the view then receives null.
			__builder2.AddAttribute(6, "TaxNumber", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(TaxNumber));
			__builder2.CloseComponent();
			__builder2.CloseElement();
			}
		}

		[Parameter]
		public string TaxNumber { get; set; }
		
		[Inject]
		private NavigationManager Navigation { get; set; }
		
		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
		}
		
		private void OnNavigateToIndex()
		{
		}
	}
}
