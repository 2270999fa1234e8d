/*
 * Request pairing a user id with the new fiscal id number.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public class UpdateAgentFiscalNumberRequest
    {
        public string INetUserId { get; set; }
        public string FiscalIdNumber { get; set; }
    }
}
