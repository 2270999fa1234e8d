/*
 * Updates a buyer's transaction across reservation, contract and notary stages, each with its own
 * dates and value. UpdateType states which kind of update is meant.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class UpdateProspectBuyerTransactionRequest
{
    public int? TransactionId { get; set; }
    public int? TransactionExternalPropertyId { get; set; }
    public TransactionUpdateType UpdateType { get; set; }
    // Reservation
    public DateTime? ReservationDate { get; set; }
    public decimal? ReservationValue { get; set; }
    // Contract
    public DateTime? ContractDate { get; set; }
    public DateTime? ExpectedContractDate { get; set; }
    public decimal? ContractValue { get; set; }
    // Notary
    public DateTime? NotaryDate { get; set; }
    public DateTime? ExpectedNotaryDate { get; set; }
    public decimal? NotaryValue { get; set; }

    // Checkbox indicate to skip and update to next stage
    public bool SkipReservation { get; set; }
    public bool SkipContract { get; set; }
    public bool SkipNotary { get; set; }
}
