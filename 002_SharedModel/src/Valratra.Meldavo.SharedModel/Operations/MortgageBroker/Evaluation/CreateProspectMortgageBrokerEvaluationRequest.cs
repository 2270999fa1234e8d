/*
 * Creates an evaluation record with requested, scheduled and reply dates, a rated value, evaluator
 * firm and name, and an acceptance flag; every field except the prospect id can be left null.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation;

public class CreateProspectMortgageBrokerEvaluationRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public DateTime? DateRequested { get; set; }
    public DateTime? DateScheduled { get; set; }
    public DateTime? DateReply { get; set; }
    public decimal? RatedValue { get; set; }
    public string EvaluatorFirm { get; set; }
    public string EvaluatorName { get; set; }
    public bool? EvaluationAccepted { get; set; }


}
