/*
 * Creates a lead from a contact form: an optional member id, a form type named by string, the
 * client's details and message, two consent flags and the client's network info.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Lead
{
    public class LeadContactFormCreateRequest 
    {
        
        public long? MemberId { get; set; }
        
        public string ContactFormTypeName { get; set; }
        public string ClientName { get; set; }
        public string ClientEmailAddress { get; set; }
        public string ClientPhoneNumber { get; set; }
        public string ClientMessage { get; set; }

        public bool ClientAcceptContactsFromAgencyInRGPDScope { get; set; }

        public bool ClientAcceptContactsFromMasterInRGPDScope { get; set; }

        public string ClientNetworkInfo { get; set; }
    }
}
