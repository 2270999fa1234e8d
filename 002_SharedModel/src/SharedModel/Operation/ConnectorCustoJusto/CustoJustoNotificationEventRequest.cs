/*
 * Carries a notification's raw request body as one string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ConnectorCustoJusto
{
    public class CustoJustoNotificationEventRequest
    {
        public string RequestBodyString { get; set; }
    }
}
