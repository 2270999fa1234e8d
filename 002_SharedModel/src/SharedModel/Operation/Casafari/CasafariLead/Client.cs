/*
 * Lead client contact details: first name, email, locale and phone, all strings.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Casafari
{
    public class CasafariClient
    {
        public string firstName { get; set; }
        public string email { get; set; }
        public string locale { get; set; }
        public string phone { get; set; }
    }
}
