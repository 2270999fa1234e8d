namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    // No member of it is used by the library or the CRM.
    public class MarketingCampaignModel
    {
    }
}
