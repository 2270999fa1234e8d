/*
 * Request type that adds no members to BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Marketing
{
    public class MailJetRequest : BaseRequest
    {
    }
}
