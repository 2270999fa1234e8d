/*
 * Holds the query values for the detailed address-location tree: a country code, three level
 * strings, and a content filter array whose attribute pairs it with the name Content and
 * ArrayFormat.Csv.
 */
using Valratra.Meldavo.SharedModel.Commons.Attributes;

namespace Valratra.Meldavo.SharedModel.Operations.AddressLocation
{
    public partial class DetailTreeAddressLocationRequest
    {
        public string CountryCode { get; set; }
        public string Level2 { get; set; }
        public string Level3 { get; set; }
        public string Level4 { get; set; }
        [FromQueryStringNamed("Content", ArrayFormat.Csv)]
        public string[] ContentFilter { get; set; }
    }
}
