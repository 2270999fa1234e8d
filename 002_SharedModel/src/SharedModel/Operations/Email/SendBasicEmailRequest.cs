/*
 * Carries the data for sending one email: subject, sender address and name, a list of recipients
 * with address and display name, an optional template id, a help text and a dictionary of named
 * variables.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Email
{
    public class SendBasicEmailRequest
    {
        public string MailSubject { get; set; }
        public string MailFrom { get; set; }
        public string MailFromName { get; set; }
        public List<MailToRequest> MailTo { get; set; }
        public int? MailTemplateId { get; set; }
        public string HelpDescription { get; set; }
        public Dictionary<string, object> MailjetVariables { get; set; }
    }
    public class MailToRequest
    {
        public string Email { get; set; }
        public string Name { get; set; }
    }
}
