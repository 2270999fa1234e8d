/*
 * Gates ranking pages: the Page fragment renders only while the DisplayRankingInfo setting under
 * RankingModuleSettings is true, and otherwise the user is sent to /home. The setting is read
 * again on every render.
 */
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;
using Microsoft.Extensions.Configuration;
using Valratra.Meldavo.CRM.Shared.Components;

namespace Valratra.Meldavo.CRM.Pages.Ranking.Components;

public class RankingPageBaseComponent : PageComponentBase
{
	[Parameter] public RenderFragment? Page { get; set; }
	[Inject] private NavigationManager Navigation { get; set; } = null!;
	[Inject] private IConfiguration Configuration { get; set; } = null!;

	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		if (IsRankingModuleEnabled())
		{
			__builder.AddContent(0, Page);
		}
		else
		{
			// Nothing is rendered on this path.
			Navigation.NavigateTo("/home");
		}
	}

	public bool IsRankingModuleEnabled()
	{
		// A missing setting binds to false, which disables the module.
		return Configuration.GetSection("RankingModuleSettings").GetSection("DisplayRankingInfo").Get<bool>();
	}
}
