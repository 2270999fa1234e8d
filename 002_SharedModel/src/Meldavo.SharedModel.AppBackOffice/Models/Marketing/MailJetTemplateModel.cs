/*
 * Describes one message template: its identity, owner, locale, authorship, tags and flags. It
 * declares no serializer attributes, so JSON keys bind to properties by name.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public  class MailJetTemplateModel
    {
        /// <summary>
        /// ID is a string here, while OwnerId and EditMode are integers.
        /// </summary>
        public string ID { get; set; }
        public int OwnerId { get; set; }
        public int EditMode { get; set; }
        public string Name { get; set; }
        public string Locale { get; set; }
        public string Author { get; set; }
        public string Presets { get; set; }
        public int[] Previews { get; set; }
        public string OwnerType { get; set; }
        public string Copyright { get; set; }
        public string Description { get; set; }
        public string[] Purposes { get; set; }
        public string[] Categories { get; set; }
        public bool IsStarred { get; set; }
        public bool IsTextPartGenerationEnabled { get; set; }
        /// <summary>
        /// Both timestamps stay as raw strings, so nothing parses or checks a date format when the
        /// object is filled.
        /// </summary>
        public string CreatedAt { get; set; }
        public string LastUpdatedAt { get; set; }
        public string[] LocaleList { get; set; }
    }
}
