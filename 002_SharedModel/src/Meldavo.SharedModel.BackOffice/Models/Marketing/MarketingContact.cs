/*
 * Carries a single email address. The class is MarketingContactModel despite the file name.
 */
namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class MarketingContactModel
    {
        public string Email { get; set; }

    }


}
