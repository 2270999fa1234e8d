using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerModel
    /// </summary>
    public class ProspectMortgageBrokerFullItem
    {
        /// <summary>
        /// Identificador
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// InetUserId
        /// </summary>
        public string InetUserId { get; set; }

        /// <summary>
        /// AgencyId
        /// </summary>
        public int? AgencyId { get; set; }

        /// <summary>
        /// ContactId
        /// </summary>
        public int ContactId { get; set; }

        /// <summary>
        /// MasterId
        /// </summary>
        public int? MasterId { get; set; }

        /// <summary>
        /// ProspectId
        /// </summary>
        public int? ProspectId { get; set; }

        /// <summary>
        /// SelectedProspectMortgageBrokerBankSimulationResponseId
        /// </summary>
        public int? SelectedProspectMortgageBrokerBankSimulationResponseId { get; set; }

        /// <summary>
        /// ScheduleDate
        /// </summary>
        public DateTime? ScheduleDate { get; set; }

        /// <summary>
        /// ContractRealizationAddress
        /// </summary>
        public string ContractRealizationAddress { get; set; }

        /// <summary>
        /// RealizationDate
        /// </summary>
        public DateTime? RealizationDate { get; set; }

        /// <summary>
        /// Agency
        /// </summary>
        public Agency Agency { get; set; }

        /// <summary>
        /// ProspectSeller
        /// </summary>
        public ProspectMortgageBrokerProspectSellerItem ProspectSeller { get; set; }

        /// <summary>
        /// ProspectBuyer
        /// </summary>
        public ProspectMortgageBrokerProspectBuyerItem ProspectBuyer { get; set; }

        /// <summary>
        /// Evaluation
        /// </summary>
        public ProspectMortgageBrokerEvaluation Evaluation { get; set; }

        /// <summary>
        /// Contacts
        /// </summary>
        public List<ProspectMortgageBrokerContact> Contacts { get; set; }

        /// <summary>
        /// Documents
        /// </summary>
        public List<ProspectMortgageBrokerDocument> Documents { get; set; }

        /// <summary>
        /// Simulation
        /// </summary>
        public ProspectMortgageBrokerBankSimulationItem Simulation { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public ProspectMortgageBrokerStatus Status { get; set; }

        /// <summary>
        /// History
        /// </summary>
        public List<LogActivity> History { get; set; }

        /// <summary>
        /// Prospect SubType
        /// </summary>
        public ProspectMortgageBrokersType SubType { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerClosingReasonsId
        /// </summary>
        public int? ProspectMortgageBrokerClosingReasonsId { get; set; }

        /// <summary>
        /// CloseNotes
        /// </summary>
        public string CloseNotes { get; set; }

        /// <summary>
        /// RealizationFileId
        /// </summary>
        public int? RealizationFileId { get; set; }

        /// <summary>
        /// Proposta de Comissão
        /// </summary>
        public decimal? CommissionValue { get; set; }

        /// <summary>
        /// Proposta de Comissão
        /// </summary>
        public decimal? CommissionPercentage { get; set; }

        /// <summary>
        /// ProcessOwnerId
        /// </summary>
        public string ProcessOwnerId { get; set; }

        /// <summary>
        /// ProcessOwner
        /// </summary>
        public string ProcessOwner { get; set; }
    }
}
