/*
 * Bank record with identity, display and ordering fields, plus flags for the external API actions
 * it supports. CanUseExternalApi is computed from ApiConfig and is never stored, while
 * UserCanUseExternalApi is a separate flag that can be set.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class Bank
    {
        public Bank()
        {
        }

        public int? Id { get; set; }
        public int MasterId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public int? Order { get; set; }
        public string? CssClass { get; set; }
        public string? IconCssClass { get; set; }
        public string? LogoImage { get; set; }
        public int? OrderNumber { get; set; }

        // Api
        public string? ApiConfig { get; set; }
        /// <summary>
        /// Trims before testing, so a null, empty or whitespace-only ApiConfig gives false, and any
        /// other character gives true.
        /// </summary>
        public bool CanUseExternalApi => !string.IsNullOrEmpty(ApiConfig?.Trim());
        public bool UserCanUseExternalApi { get; set; } // updated in api and can change by state
        public bool CanCreateSimulation { get; set; }
        public bool CanGetFine { get; set; }
        public bool CanCreateProposal { get; set; }
        public bool UseAuthenticationForm { get; set; }

        public ProspectMortgageBrokerTaxType[]? CanSimulateTaxType { get; set; }
        public string? Url { get; set; }
    }
}
