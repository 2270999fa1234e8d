/*
 * A named URL; instances are meant to form lists of links.
 */
namespace Valratra.Meldavo.SharedModel.Models.Marketplace
{
    public class MarketplaceLinkList
    {       
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
