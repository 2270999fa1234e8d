/*
 * Request to move an agent to the target agency id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Compliance
{
    public class TransferRequest
    {
        public string AgentId { get; set; }
        public int TargetAgencyId { get; set; }
    }
}
