/*
 * Data classes for the sender headers of a message template; the bracketed key names here are
 * honoured only by Newtonsoft.Json.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Newtonsoft.Json;

namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public  class MailJetTemplateDetailHeaderModel
    {
        public string From { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// Maps the JSON key "Reply-To", which is not a valid C# identifier, onto ReplyTo when
        /// Newtonsoft.Json reads or writes this class.
        /// </summary>
        [JsonProperty(PropertyName = "Reply-To")]
        public string ReplyTo { get; set; }
    }

    
}
