/*
 * Asks for an evaluation on one prospect for a list of contact ids, with user notes.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation;

public class CreateProspectMortgageBrokerRequestEvaluationRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public List<int> ContactId { get; set; }
    public string UserNotes { get; set; }

}
