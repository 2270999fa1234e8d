/*
 * Per-agency mortgage broker configuration item. Tri-state booleans and nullable strings keep an
 * unset value apart from false or empty. The website-use flags, UseExternalContract and
 * PublicContactsDefault are plain booleans, so they read false when absent. The ICVCommercial
 * fields group a commercial identity with its address.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency;
public class ProspectMortgageBrokerAgencyConfigItem
{
    public int Id { get; set; }
    public int AgencyId { get; set; }

    public bool? AcceptDuplicateContacts { get; set; }

    public string? ContactRequestEmailCc { get; set; }

    public int? Ivaid { get; set; }
    public int? Irsid { get; set; }
    public decimal? Itcosts { get; set; }

    public string? ClosingReportOnAlertEmails { get; set; }
    public bool? Billing { get; set; }

    public bool? AgentManageYourOwnContactRgpd { get; set; }
    public bool? RankingExcludeIndividual { get; set; }

    public string? ShowCaseInfoLegal { get; set; }
    public bool? OnlyAgencyReceivesContactRequest { get; set; }

    public bool UseWebsiteRents { get; set; }
    public bool UseWebsiteSecondHomes { get; set; }
    public bool UseWebsiteFineHomes { get; set; }


    public bool UseExternalContract { get; set; }

    public bool? ItcostsPerUserEnabled { get; set; }
    public bool PublicContactsDefault { get; set; }
    public string? ProposalsOnAlertEmails { get; set; }
    public string? DefaultMortgageBrokerLeadInetUserId { get; set; }

    public string? LiabilityInsurance { get; set; }
    public string? MeansOfDisputeResolution { get; set; }
    public string? ICVCommercialName { get; set; }
    public string? ICVCommercialTaxIdNumber { get; set; }
    public string? ICVCommercialTelephone { get; set; }
    public string? ICVCommercialEMail { get; set; }
    /// <summary>
    /// UpdateProspectMortgageBrokerAgencyConfigRequest repeats the other ICVCommercial fields but
    /// has no property for this one.
    /// </summary>
    public string? ICVCommercialAddressId { get; set; }
    public string? ICVCommercialStreetName { get; set; }
    public string? ICVCommercialBuildingNumber { get; set; }
    public string? ICVCommercialFloorNumber { get; set; }
    public string? ICVCommercialPostalCode { get; set; }
    public string? ICVCommercialLocality { get; set; }

    /// <summary>
    /// Null means no list was given, which is distinct from an empty array.
    /// </summary>
    public int[]? RgpdBlockBankIds { get; set; }
}
