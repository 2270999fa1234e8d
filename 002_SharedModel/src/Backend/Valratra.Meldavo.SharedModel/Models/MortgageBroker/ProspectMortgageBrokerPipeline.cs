/*
 * Describes one row of a mortgage broker pipeline. It holds agency, contact, buyer and agent
 * display data, the status, price and mortgage amounts, several key dates, and bank name arrays
 * for pending, pre-approved and sent proposals. It also has classification EnumDataItem values and
 * a small task summary object. The ProspectMortgageBrokerPipelineTasks class below exists only to
 * carry that summary.
 */
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerPipeline
    {
        public int Id { get; set; }
        public string AgencyName { get; set; }
        public int? AgencyId { get; set; }
        public int? ContactId { get; set; }
        public string ContactName { get; set; }
        public string BuyerName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public decimal? ProspectPrice { get; set; }
        public decimal? MortgageAmount { get; set; }
        public decimal? MortgageValueApprovedByBank { get; set; } 
        public DateTime? Date { get; set; }
        /// <summary>
        /// The bank name arrays have no initializer, so they stay null when unset, which is
        /// distinct from an empty array.
        /// </summary>
        public string[] WaitingDecisionBankNames { get; set; }
        public string[] PreApprovedBankNames { get; set; }
        public DateTime? EvaluationDateScheduled { get; set; }
        public DateTime? DeedDate { get; set; }
        public string[] ProposalSentToBank { get; set; }
        public EnumDataItem GoalType { get; set; }

        public EnumDataItem LoanType { get; set; }
        public EnumDataItem PurchaseType { get; set; }
        public EnumDataItem PropertyType { get; set; }
        public EnumDataItem PropertyLocation { get; set; }
        public EnumDataItem FinancingType { get; set; }

        public ProspectMortgageBrokerPipelineTasks Tasks { get; set; }

        public string AgentName { get; set; }
        public string AgentPhoto { get; set; }
        public int MasterId { get; set; }
        public DateTime? AlertDate { get; set; }
        public DateTime? LastInteration { get; set; }
        public string SelectedBank { get; set; }
        /// <summary>
        /// IsDemo is a nullable bool, so an unset value is distinct from false.
        /// </summary>
        public bool? IsDemo { get; set; }

    }

    public class ProspectMortgageBrokerPipelineTasks
    {
        /// <summary>
        /// The three task properties are int, not bool, and default to zero.
        /// </summary>
        public int IsOverdue { get; set; }
        public int IsToday { get; set; }
        public int IsFuture { get; set; }
    }
}
