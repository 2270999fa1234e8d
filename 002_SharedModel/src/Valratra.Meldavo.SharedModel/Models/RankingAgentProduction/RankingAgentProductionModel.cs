/*
 * Records one production movement with its type, value, date, email, and the month and year it
 * counts toward. It also holds optional links to transactions, exclusions, manual entries,
 * penalties and mortgage brokers, along with transfer details.
 */
using System;
namespace Valratra.Meldavo.SharedModel.Models.RankingAgentProduction
{
    public class RankingAgentProductionModel
    {
        public int Id { get; set; }
        public int? TransactionId { get; set; }
        public int? TransactionExternalBuyerId { get; set; }
        public int? TransactionExternalPropertyId { get; set; }
        public int? TransactionOtherId { get; set; }
        public int MovementTypeId { get; set; }
        public decimal MovementValue { get; set; }
        public DateTime MovementDate { get; set; }
        public string? Email { get; set; }
        /// <summary>
        /// Month and Year are plain ints stored apart from MovementDate and not computed from it
        /// here, so they read 0 unless assigned.
        /// </summary>
        public int Month { get; set; }
        public int Year { get; set; }
        public int? RankingExclusionId { get; set; }
        public int? RankingManualId { get; set; }
        public int? RankingPenaltyId { get; set; }
        public bool? MovementTransferred { get; set; }
        public string? MovementTransferredBy { get; set; }
        public DateTime? MovementTransferredDate { get; set; }
        public int? ProspectMortgageBrokerId { get; set; }
    }
}
