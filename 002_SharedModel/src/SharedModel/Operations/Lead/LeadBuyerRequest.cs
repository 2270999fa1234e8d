/*
 * Captures a buyer's inquiry about one listing: the client's contact details and message, consent
 * flags for contact by agency and by master, the listing's contract number and id, and the agent
 * and agency involved.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Lead
{
    public class LeadBuyerRequest
    {
        public string ClientName { get; set; }
        public string ClientEmailAddress { get; set; }
        public string ClientPhoneNumber { get; set; }
        public string ClientMessage { get; set; }

        public bool ContactRequestByAgency { get; set; }

        public bool ContactRequestByMaster { get; set; }

        public string ContractNumber { get; set; }
        public int ProspectId { get; set; }

        public string AgentId { get; set; }
        public string AgentName { get; set; }

        public int AgencyId { get; set; }
        public string AgencyName { get; set; }

        public string ClientNetworkInfo { get; set; }
        public string RequestTypeName { get; set; }
    }
}
