/*
 * One phone number of an agent, keyed by string agent id, with an optional type id.
 */
namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentTelephoneModel
    {
        public int Id { get; set; }
        public string AgentId { get; set; }
        public int? TelephoneTypeId { get; set; }
        public string Number { get; set; }
    }
}
