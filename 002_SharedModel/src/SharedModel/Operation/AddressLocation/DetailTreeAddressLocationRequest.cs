/*
 * Request naming a country id and full address name to look up.
 */
namespace Valratra.Meldavo.SharedModel.Operations.AddressLocation
{
    public partial class DetailTreeAddressLocationRequest
    {
        public string SearchCountryId { get; set; }
        public string FullName { get; set; }
    }
}
