/*
 * Fetches a list of named marketplace links once when the page initializes and looks up a link URL
 * by name. The isLoaded flag is set only after that fetch finishes. Lookups return null until the
 * list has items. For the "LOP" entry, the stored URL is a format string filled with parts of the
 * current user's name and their email.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Marketplace;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Markeplace.V2;
using MarketplaceListResource = Valratra.Meldavo.CRM.Resources.Marketplace.MarketplaceList;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.List;

public partial class MarketplaceList : PageComponentBase
{
    [Inject]
    private IStringLocalizer<MarketplaceListResource> Loc { get; set; } = null!;
    [Inject]
    private NavigationManager Navigation { get; set; } = null!;
    [Inject]
    public IMarketplaceService marketplaceService { get; set; } = null!;

    private bool isLoaded = false;
    BaseListResponse<MarketplaceLinkList> markeplaceLinkList = null!;

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        markeplaceLinkList = await marketplaceService.MarketplaceLinkList();
        // The flag marks the point at which markeplaceLinkList holds the service result.
        isLoaded = true;
    }

    string GetMenuUrl(string name)
    {
        if (markeplaceLinkList?.Items is null || !markeplaceLinkList.Items.Any())
        {
            return null;
        }

        // The match is an exact, case-sensitive Equals, and the first of any duplicate names wins.
        var result = markeplaceLinkList.Items.Where(w => w.Name.Equals(name))?.FirstOrDefault()?.Url;
        if (string.IsNullOrEmpty(result))
        {
            return null;
        }

        if (name == "LOP")
        {
            // Splitting on single spaces turns "Ana Maria Silva" into first "Ana" and last
            // "Silva", while a one-word name supplies the same word for both.
            var splitName = AppState.User.Name.Split(" ").ToList();
            if (splitName == null || splitName.Count == 0)
            {
                return null;
            }

            // The name parts fill placeholders {0} and {1}, and the email fills both {2} and {3}.
            return string.Format(result,
                              splitName.FirstOrDefault(),
                              splitName.LastOrDefault(),
                              AppState.User.Email,
                              AppState.User.Email);
        }

        return result;
    }
}
