/*
 * Holds the query values for listing address locations, sent in the query string of the GET in
 * IAddressLocationsService.AddressLocations. Every filter except SearchLevel is nullable, so
 * callers can leave it unset.
 */
using Valratra.Meldavo.SharedModel.Commons.Attributes;
using Valratra.Meldavo.SharedModel.Models.AddressLocations;

namespace Valratra.Meldavo.SharedModel.Operations.AddressLocation
{
    public partial class ListAddressLocationRequest
    {
        [FromQueryStringNamed("CountryCode", ArrayFormat.Csv)]
        public string[]? CountryCodes { get; set; }
        /// <summary>
        /// SearchLevel is not nullable, so when left unset it holds the enum's zero value and is
        /// still part of the query.
        /// </summary>
        public AddressLocationSearchLevel SearchLevel { get; set; }

        [FromQueryStringNamed("Level2", ArrayFormat.Csv)]
        public string[]? Level2 { get; set; }
        [FromQueryStringNamed("Level3", ArrayFormat.Csv)]
        public string[]? Level3 { get; set; }
        [FromQueryStringNamed("Level4", ArrayFormat.Csv)]
        public string[]? Level4 { get; set; }

        public string? Location { get; set; }

        public bool? Excluded { get; set; }

        public bool? FullMatch { get; set; }
        public bool? RetrieveAllChilds { get; set; }
    }
}
