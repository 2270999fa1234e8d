/*
 * Landing page for the compliance area. For users who pass the permission check it renders the
 * compliance menu, opened, in a navigation-index section. After base initialization it sets
 * AppState.ShowFunctionMenu to true.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;

namespace Valratra.Meldavo.CRM.Pages.Compliance
{	
	[Authorize]
	[Route("/Compliance")]
	public class Index : PageComponentBase
	{	
		private bool IsRelease = true;
		
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{	
			if (!IsRelease || AppState.HasUserPermission("MNU046"))
			{
			Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
			__builder2.OpenElement(0, "section");
			__builder2.AddAttribute(1, "class", "card--center h-100 card--xl nav-index");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Menu.ComplianceMenu>(2);
			__builder2.AddAttribute(3, "DisplayOpened", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
			__builder2.CloseComponent();
			__builder2.CloseElement();
			}
		}

		[Inject]
		private NavigationManager Navigation { get; set; }
		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
			// This is set after the base call completes. It is set even for users who fail the
			// permission check, because the gate only affects rendering.
			AppState.ShowFunctionMenu = true;
		}
	}
}
