/*
 * Declares a Refit client for the marketing center newsletter. It covers categories, templates and
 * their variables, contact types and contact lists, and campaigns with statistics, test sends,
 * creation, update and readiness. Template and campaign detail calls take the campaign id as a
 * route segment, while the Templates and Campaigns filters are flattened into query strings.
 */
using Valratra.Meldavo.SharedModel.Models.Marketing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Marketing;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1;

public interface IMarketingCenterService
{
    [Get("/MarketingCenter/v1/Newsletter/Categories")]
    Task<BaseListResponse<MarketingCategoryModel>>
        Categories();

    /// <summary>
    /// [Query] makes Refit flatten the TemplateRequest properties into query parameters, just as
    /// Campaigns does with CampaignRequest.
    /// </summary>
    [Get("/MarketingCenter/v1/Newsletter/Templates")]
    Task<BaseListResponse<MarketingTemplateModel>>
        Templates(
            [Query]TemplateRequest request);

    [Get("/MarketingCenter/v1/Newsletter/Template/{campaignId}")]
    Task<BaseResponse<MarketingTemplateModel>>
        Template(
            int campaignId);

    [Post("/MarketingCenter/v1/Newsletter/TemplateUpdateVariables/{campaignId}")]
    Task<BaseResponse>
        TemplateUpdateVariables(
            [Query]int campaignId,
            List<TemplateItemVarible> variables);

    [Get("/MarketingCenter/v1/Newsletter/ContactTypes")]
    Task<BaseResponse<MarketingContactTypeModel>>
        ContactTypes();

    /// <summary>
    /// Contacts and ContactsNumber take the same ContactRequest, so one filter yields either the
    /// matching items or only their count as an int.
    /// </summary>
    [Post("/MarketingCenter/v1/Newsletter/Contacts")]
    Task<BaseListResponse<ContactItem>>
        Contacts(
            ContactRequest request);

    [Post("/MarketingCenter/v1/Newsletter/ContactsNumber")]
    Task<BaseResponse<int>>
        ContactsNumber(
            ContactRequest request);

    [Get("/MarketingCenter/v1/Newsletter/Campaigns")]
    Task<BaseListResponse<MarketingCampaignModel>>
        Campaigns(
            [Query]CampaignRequest request);

    [Get("/MarketingCenter/v1/Newsletter/Campaign/{campaignId}")]
    Task<BaseResponse<MarketingCampaignModel>>
        Campaign(
            int campaignId);

    /// <summary>
    /// Statistics arrive as a dictionary from string keys to integer values, so callers look values
    /// up by key rather than through a typed model.
    /// </summary>
    [Get("/MarketingCenter/v1/Newsletter/CampaignStatistics/{campaignId}")]
    Task<BaseResponse<Dictionary<string,int>>>
        CampaignStatistics(
            int campaignId);

    [Post("/MarketingCenter/v1/Newsletter/CampaignTest")]
    Task<BaseResponse>
        CampaignTest(
            string FromEmail, string FromName, 
            string EmailSubject, 
            long TemplateCode, 
            string RecipientEmail, 
            Dictionary<string, object> Variables);

    /// <summary>
    /// Create and Update both take a full MarketingCampaignModel and return an int. CampaignReady
    /// takes the same model but returns only a status wrapper.
    /// </summary>
    [Post("/MarketingCenter/v1/Newsletter/CampaignCreate")]
    Task<BaseResponse<int>>
        CampaignCreate(
            MarketingCampaignModel request);

    [Post("/MarketingCenter/v1/Newsletter/CampaignUpdate")]
    Task<BaseResponse<int>>
        CampaignUpdate(
            MarketingCampaignModel request);

    [Post("/MarketingCenter/v1/Newsletter/CampaignReady")]
    Task<BaseResponse>
        CampaignReady(
            MarketingCampaignModel request);
}
