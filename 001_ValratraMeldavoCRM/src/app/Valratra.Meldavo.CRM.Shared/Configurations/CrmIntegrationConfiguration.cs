namespace Valratra.Meldavo.CRM.Shared.Configurations
{
    /// <summary>
    /// Addresses of the other front ends the CRM links to (settings section "CrmIntegration").
    /// </summary>
    public class CrmIntegrationConfiguration
    {
        public string FrontendV2BaseUrl { get; set; }
    }
}
