/*
 * Adds a pipeline task with a title, a description and a required date to one prospect, given by
 * id.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline;

public class CreateProspectMortgageBrokerPipelineTaskRequest
{
    public int ProspectMortgabeBrokerId { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime Date { get; set; }
}
