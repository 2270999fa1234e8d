/*
 * Carries a raw request body string plus the agency id and user id it belongs to.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Casafari.CasafariLead
{
    public class CasafariLeadCreateNotificationEventRequest
    {
        public string RequestBodyString { get; set; }

        public int AgencyId { get; set; }
        public string UserId { get; set; }
    }
}
