/*
 * Holds one scraped property listing as raw text fields. Price, room counts and areas are kept as
 * strings, so any numeric parsing is left to the caller.
 */
namespace Valratra.Meldavo.SharedModel.Models.Scraper
{
    public class ScrapeerResult
    {
        public string reference { get; set; }
        public string propertyType { get; set; }
        public string price { get; set; }
        public string address { get; set; }
        public string bedrooms { get; set; }
        public string bathrooms { get; set; }
        public string grossArea { get; set; }
        public string area { get; set; }
        public string agency { get; set; }
        public string agentName { get; set; }
        public string phoneNumber { get; set; }
    }
}
