/*
 * Describes a transaction awaiting completion, with its parties, price, commission and notary
 * scheduling data. Most values are stored as set. Only the two commission rates are computed, each
 * by dividing its stored value by Price on every read, so they follow later changes to either
 * value.
 */
using Valratra.Meldavo.SharedModel.Models.Storage;

namespace Valratra.Meldavo.SharedModel.Models.Transactions
{
    public class PendingTransaction
    {
        public long Id { get; set; }
        public int? ProspectId { get; set; }
        public string? ProspectImageUrl { get; set; }
        public bool IsReadOnly { get; set; }
        public string? Address { get; set; }
        public string? ContractNumber { get; set; }
        public DateTime? NotaryDate { get; set; }
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionValue { get; set; }
        public decimal? Price { get; set; }
        public string? SellerClientName { get; set; }
        public string? SellerAgencyName { get; set; }
        public string? SellerAgentName { get; set; }
        public string? BuyerClientName { get; set; }
        public string? BuyerAgencyName { get; set; }
        public string? BuyerAgentName { get; set; }

        //Remuneração a pagar no Notario
        public decimal? NotaryCommisionValue { get; set; }
        /// <summary>
        /// Returns a fraction, not a percentage: a Price of 200000 and a NotaryCommisionValue of
        /// 5000 give 0.025. The guard returns null for a missing or zero Price, since decimal
        /// division by zero throws. A null value also yields null through lifted division.
        /// </summary>
        public decimal? NotaryCommisionRate
        {
            get
            {
                if (!Price.HasValue || Price == 0) return null;

                return NotaryCommisionValue / Price;
            }
        }

        //Remuneração a pagar CPCV
        public decimal? CPCVCommisionValue { get; set; }
        /// <summary>
        /// Works as NotaryCommisionRate does, using CPCVCommisionValue.
        /// </summary>
        public decimal? CPCVCommisionRate
        {
            get
            {
                if (!Price.HasValue || Price == 0) return null;

                return CPCVCommisionValue / Price;
            }
        }

        public string? PaymentType { get; set; }
        public bool? WasNotaryDone { get; set; }
        public bool? WasNotaryRescheduled { get; set; }
        public DateTime? RescheduleNotaryDate { get; set; }
        public string? JustificationDescription { get; set; }
        public FileInformationModel? JustificationDocument { get; set; }
    }
}
