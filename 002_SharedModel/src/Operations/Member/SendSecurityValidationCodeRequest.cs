/*
 * Holds a user id, an IP and a code, all as strings.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Member;
public class SendSecurityValidationCodeRequest
{
    public string UserId { get; set; }
    public string Ip { get; set; }
    public string Code { get; set; }
}
