/*
 * Holds one step of a bank proposal: its code, its status text and an array of its tasks.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class BankApiProposalStepModelResult
{
    public string Code { get; set; }
    public string Status { get; set; }
    public BankApiProposalTaskModelResult[] Tasks { get; set; }
}
