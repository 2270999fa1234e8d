/*
 * Wallet request carrying a code and an optional target agency id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class WalletRequest : BaseRequest
    {
        public string Code { get; set; }
        public int? TargetAgencyId { get; set; }
    }
}
