/*
 * Maps a topic's JSON body to properties through camel-case JsonPropertyName names. A nested
 * Attach type holds each attachment's id, size, name and link.
 */
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.ZohoDesk
{
    public class TopicDetail
    {
        /// <summary>
        /// Strings and the list start empty so that System.Text.Json, which sets only the
        /// properties present in the payload, leaves them non-null when fields are missing.
        /// </summary>
        public TopicDetail()
        {
            PlainText = string.Empty;
            FullContentURL = string.Empty;
            Attachments = new List<Attach>();
        }

        [JsonPropertyName("plainText")]
        public string PlainText { get; set; }

        [JsonPropertyName("fullContentURL")]
        public string FullContentURL { get; set; }

        [JsonPropertyName("attachments")]
        public List<Attach> Attachments { get; set; }

        public class Attach
        {
            [JsonPropertyName("id")]
            public long ID { get; set; }

            [JsonPropertyName("size")]
            public long Size { get; set; }

            [JsonPropertyName("name")]
            public string? Name { get; set; }

            [JsonPropertyName("href")]
            public string? Href { get; set; }
        }
    }
}
