/*
 * Holds one task of a proposal step: its code, its status text and an optional date.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class BankApiProposalTaskModelResult
{
    public string Code { get; set; }
    public string Status { get; set; }
    public DateTime? Date { get; set; }
}
