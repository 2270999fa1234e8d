/*
 * Picks between the two scraper kinds, Remax and Idealista; Remax is zero.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Scraper
{
    public enum ScraperType
    {
        Remax,
        Idealista
    }
}
