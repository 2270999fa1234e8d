/*
 * Names the scraper kind to use and the link it receives.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Scraper;

public class ScraperRequest
{
    public ScraperType ScraperType { get; set; }
    public string Link { get; set; }
}
