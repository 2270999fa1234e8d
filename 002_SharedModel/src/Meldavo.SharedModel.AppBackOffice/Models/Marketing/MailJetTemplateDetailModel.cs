/*
 * Holds one template's headers and its HTML and plain-text bodies. Headers nests the header class,
 * so one JSON object fills both.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Newtonsoft.Json;

namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class MailJetTemplateDetailModel
    {
        public MailJetTemplateDetailHeaderModel Headers { get; set; }

        /// <summary>
        /// The JSON keys contain hyphens, so each body needs an explicit Newtonsoft.Json name to
        /// bind.
        /// </summary>
        [JsonProperty(PropertyName = "Html-part")]
        public string HtmlPart { get; set; }

        [JsonProperty(PropertyName = "Text-part")]
        public string TextPart { get; set; }
    }
}
