/*
 * Carries one mortgage broker process record: its identifiers, audit fields, schedule and
 * realization dates, and nested objects for the evaluation, contacts, documents, bank and plain
 * simulations, status, history log entries and sub type.
 */
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerItem
    {
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public int? AgencyId { get; set; }
        public int ContactId { get; set; }
        public int? MasterId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        /// <summary>
        /// MortgageBrokersStatusId and MortgageBrokersSubTypeId are set independently of the Status
        /// and SubType objects below, and nothing in this class keeps an id in step with its
        /// object.
        /// </summary>
        public int? MortgageBrokersStatusId { get; set; }
        public int? MortgageBrokersSubTypeId { get; set; }
        public int? ProspectId { get; set; }
        public DateTime? ScheduleDate { get; set; }
        public DateTime? RealizationDate { get; set; }
        public ProspectMortgageBrokerEvaluation Evaluation { get; set; }
        /// <summary>
        /// The list properties have no initializer, so they stay null until assigned.
        /// </summary>
        public List<ProspectMortgageBrokerContact> Contacts { get; set; }
        public List<ProspectMortgageBrokerDocument> Documents { get; set; }
        public ProspectMortgageBrokerBankSimulationItem BankSimulation { get; set; }
        public ProspectMortgageBrokerSimulationItem Simulation { get; set; }
        public ProspectMortgageBrokerStatus Status { get; set; }
        public List<LogActivity> History { get; set; }
        public ProspectMortgageBrokersType SubType { get; set; }
    }
}
