/*
 * Wallet request for an agency, with a code declared as possibly null.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class WalletAgencyRequest : BaseRequest
    {
        public string? Code { get; set; }
    }
}
