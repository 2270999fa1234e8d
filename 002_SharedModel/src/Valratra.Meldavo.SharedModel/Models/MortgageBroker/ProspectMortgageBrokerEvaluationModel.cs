using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerEvaluation
    /// </summary>
    public class ProspectMortgageBrokerEvaluation
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerId
        /// </summary>
        public int ProspectMortgageBrokerId { get; set; }

        /// <summary>
        /// The date requested for the evaluation.
        /// </summary>
        public DateTime? DateRequested { get; set; }

        /// <summary>
        /// The scheduled date for the evaluation.
        /// </summary>
        public DateTime? DateScheduled { get; set; }

        /// <summary>
        /// The response date of the evaluation.
        /// </summary>
        public DateTime? DateReply { get; set; }

        /// <summary>
        /// The rated value by the evaluator.
        /// </summary>
        public decimal? RatedValue { get; set; }

        /// <summary>
        /// The evaluator firm.
        /// </summary>
        public string EvaluatorFirm { get; set; }

        /// <summary>
        /// The name of the evaluator.
        /// </summary>
        public string EvaluatorName { get; set; }

        /// <summary>
        /// The status of the evaluation.
        /// </summary>
        public bool? EvaluationAccepted { get; set; }

        /// <summary>
        /// The notes about the evaluation process.
        /// </summary>
        public string Notes { get; set; }
    }
}
