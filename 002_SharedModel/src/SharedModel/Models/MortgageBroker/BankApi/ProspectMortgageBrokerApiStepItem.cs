/*
 * Holds a proposal step with its code and status. Unlike BankApiProposalStepModelResult, Tasks is
 * a single nested item rather than an array, and the task's Date is non-nullable.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerApiStepItem
{
    public string Code { get; set; }
    public string Status { get; set; }
    public ProspectMortgageBrokerTaskItem Tasks { get; set; }

    public class ProspectMortgageBrokerTaskItem
    {
        public string Code { get; set; }
        public string Status { get; set; }
        public DateTime Date { get; set; }
    }
}
