namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    // No member of it is used by the library or the CRM.
    public class AgentTransferInfo
    {
    }
}
