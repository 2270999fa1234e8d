namespace Valratra.Meldavo.SharedModel.Operations.AddressLocation
{
    public class DetailTreeAddressLocationRequest
    {
        public string SearchCountryId { get; set; }
        public string FullName { get; set; }
    }
}
