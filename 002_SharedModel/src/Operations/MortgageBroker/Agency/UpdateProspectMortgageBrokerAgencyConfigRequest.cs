/*
 * Update payload that carries the id and agency id plus the liability, dispute resolution,
 * ICVCommercial and RgpdBlockBankIds fields of the config item. No other config item fields appear
 * here, and ICVCommercialAddressId is one of those left out.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency;
public class UpdateProspectMortgageBrokerAgencyConfigRequest
{
    public int Id { get; set; }
    public int AgencyId { get; set; }

    public string? LiabilityInsurance { get; set; }
    public string? MeansOfDisputeResolution { get; set; }
    public string? ICVCommercialName { get; set; }
    public string? ICVCommercialTaxIdNumber { get; set; }
    public string? ICVCommercialTelephone { get; set; }
    public string? ICVCommercialEMail { get; set; }
    public string? ICVCommercialStreetName { get; set; }
    public string? ICVCommercialBuildingNumber { get; set; }
    public string? ICVCommercialFloorNumber { get; set; }
    public string? ICVCommercialPostalCode { get; set; }
    public string? ICVCommercialLocality { get; set; }

    public int[]? RgpdBlockBankIds { get; set; }
}
