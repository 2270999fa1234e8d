using Valratra.Meldavo.SharedModel.Models.Marketing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Marketing;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1;

public partial interface IMarketingCenterService
{
    #region Contacts

    /// <summary>
    /// Get contacts number
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/v1/contacts/count-from-filters")]
    Task<BaseResponse<int>>
        ContactsNumber(ContactRequest request);

    #endregion

    #region Campaigns
    /// <summary>
    /// Get campaigns list
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Get("/v1/campaigns")]
    Task<BaseListResponse<MarketingCampaignModel>>
        Campaigns(CampaignRequest request);

    /// <summary>
    /// Get campaign detail
    /// </summary>
    /// <param name="campaignId"></param>
    /// <response code="200">Successfuly executed</response>
    [Get("/v1/campaigns/{campaignId}")]
    Task<BaseResponse<MarketingCampaignModel>>
        Campaign(int campaignId);

    /// <summary>
    /// Get campaign statistics
    /// </summary>
    /// <param name="campaignId"></param>
    /// <response code="200">Successfuly executed</response>
    [Get("/v1/campaigns/{campaignId}/statistics")]
    Task<BaseResponse<Dictionary<string, int>>>
        CampaignStatistics(int campaignId);

    /// <summary>
    /// Test campaign
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/v1/campaigns/{campaignId}/test")]
    Task<BaseResponse>
        CampaignTest(int campaignId, string FromEmail, string FromName, string EmailSubject, long TemplateCode, string RecipientEmail, Dictionary<string, object>? Variables);

    /// <summary>
    /// Create campaign
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/v1/campaigns")]
    Task<BaseResponse<int>>
        CampaignCreate(MarketingCampaignModel request);

    /// <summary>
    /// Update campaign
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Put("/v1/campaigns")]
    Task<BaseResponse<int>>
        CampaignUpdate(MarketingCampaignModel request);

    /// <summary>
    /// Set campaign as ready
    /// </summary>
    /// <response code="200">Successfuly executed</response>
    [Post("/v1/campaigns/ready")]
    Task<BaseResponse>
        CampaignReady(MarketingCampaignModel request);

    #endregion
}
