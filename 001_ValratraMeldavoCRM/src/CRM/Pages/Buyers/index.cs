/*
 * Landing page for the buyers area. It renders only the buyers menu, opened, inside a section
 * styled as a navigation index, and on initialization it sets the shared AppState flag
 * ShowFunctionMenu.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using Microsoft.AspNetCore.Authorization;

namespace Valratra.Meldavo.CRM.Pages.Buyers
{	
	[Authorize]
	[Route("/Buyers")]
	public class Index : PageComponentBase
	{	
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
			__builder2.OpenElement(0, "section");
			__builder2.AddAttribute(1, "class", "card--center h-100 card--xl nav-index");
			__builder2.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Menu.BuyersMenu>(2);
			// DisplayOpened true opens the menu, which is the only content of this page.
			__builder2.AddAttribute(3, "DisplayOpened", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
			__builder2.CloseComponent();
			__builder2.CloseElement();
		}

		[Inject]
		private NavigationManager Navigation { get; set; }
		protected override void OnInitialized()
		{
			AppState.ShowFunctionMenu = true;
		}
	}
}
