/*
 * Creates a lead from a client contact: contact details, consent flags, an optional listing, agent
 * and agency, an optional member id, a language code, and request and source types named by
 * string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Lead
{
    public class LeadContactCreateRequest
    {
        public string ClientName { get; set; }
        public string ClientEmailAddress { get; set; }
        public string ClientPhoneNumber { get; set; }
        public string ClientMessage { get; set; }

        public bool ContactRequestByAgency { get; set; }

        public bool ContactRequestByMaster { get; set; }

        public string ContractNumber { get; set; }
        /// <summary>
        /// Nullable here, unlike in LeadBuyerRequest, so a lead need not point to a listing.
        /// </summary>
        public int? ProspectId { get; set; }

        public string AgentId { get; set; }
        public string AgentName { get; set; }

        public string AgencyName { get; set; }

        public string ClientNetworkInfo { get; set; }

        public long? MemberId { get; set; }

        /// <summary>
        /// The name asks for a two-letter ISO code, but the type itself does not check the length.
        /// </summary>
        public string LanguageSource_TwoLetterISO { get; set; }

        public string LeadRequestTypeName { get; set; }
        public string LeadSourceTypeName { get; set; }

        public int AgencyId { get; set; }

        public string UserId { get; set; }
    }
}
