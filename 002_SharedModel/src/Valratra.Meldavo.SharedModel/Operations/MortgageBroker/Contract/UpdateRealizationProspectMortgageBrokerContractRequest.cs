/*
 * Records when a contract was realized; both the date and the file id are nullable.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;

public class UpdateRealizationProspectMortgageBrokerContractRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public DateTime? RealizationDate { get; set; }
    public int? FileId { get; set; }
}
