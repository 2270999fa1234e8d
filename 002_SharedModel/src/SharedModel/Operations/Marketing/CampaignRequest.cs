/*
 * Campaign request with an optional status id filter.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Marketing
{
    public class CampaignRequest : BaseRequest
    {
        public int? FilterStatusId { get; set; }
    }
}
