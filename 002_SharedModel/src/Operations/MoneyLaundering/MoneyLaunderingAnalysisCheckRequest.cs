/*
 * Extends BaseRequest with a single free-text submit option string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering
{
    public class SubmitRequest: BaseRequest
    {
        public string SubmitOption { get; set; }

    }
}
