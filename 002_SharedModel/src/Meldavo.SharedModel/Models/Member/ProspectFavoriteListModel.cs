/*
 * Declares no members of its own and so has exactly the shape of ListingItem under a
 * favourites-specific type name.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;

namespace Valratra.Meldavo.SharedModel.Models.Member
{
	public class ProspectFavoriteListModel : ListingItem
	{

    }
}
