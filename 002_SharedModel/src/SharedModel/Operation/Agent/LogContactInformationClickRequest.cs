/*
 * Records a click on an agent's contact details: agent, optional contract number, click date and
 * channel id.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public class LogContactInformationClickRequest : BaseRequest
    {
        public string AgentId { get; set; }
        public string? ContractNumber { get; set; }
        public DateTime ClickDate { get; set; }
        public int ChannelId { get; set; }
    }
}
