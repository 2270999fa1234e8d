/*
 * Full edit of one bank simulation response, covering payment terms, rates, LTV figures, insurance
 * and expense amounts, a file id, and the bank's contact and approval data.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
public class UpdateProspectMortgageBrokerBankSimulationResponseRequest
{
    public int Id { get; set; }
    public decimal? MonthlyValue { get; set; }
    public int? Installments { get; set; }
    public decimal? Taeg { get; set; }
    public decimal? Tan { get; set; }
    public decimal? Spread { get; set; }
    public decimal? Mtic { get; set; }
    public decimal? Ltvacquisition { get; set; }
    public decimal? Ltvavaliation { get; set; }
    public decimal? LifeIsuranceValue { get; set; }
    public string? LifeIsuranceType { get; set; }
    public decimal? MultiriskInsuranceValue { get; set; }
    public decimal? ExpensesStartProcess { get; set; }
    public decimal? ExpensesValuation { get; set; }
    public decimal? ExpensesContracting { get; set; }
    public string? NeededForSpreadReduction { get; set; }
    public int? FineFileId { get; set; }

    /// <summary>
    /// BankId, BankContactName and BankContactEmail are not nullable-annotated, unlike the figures
    /// above. BankId arrives as 0 when omitted.
    /// </summary>
    public int BankId { get; set; }
    public string BankContactName { get; set; }
    public string BankContactEmail { get; set; }
    /// <summary>
    /// Tri-state value in which null is kept distinct from false.
    /// </summary>
    public bool? AcceptedByBank { get; set; }
    public decimal? TotalMortgageValueApprovedByBank { get; set; }
}
