/*
 * Names a buyer and a prospect. It derives from BaseResponse, so the BaseResponseBuilder
 * extensions apply to it.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class SendEmailProspectBuyerRequest : BaseResponse
{
    public int ProspectBuyerId { get; set; }

    public int ProspectId { get; set; }
}
