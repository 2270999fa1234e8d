/*
 * Describes one marketing email template: sender, subject, stored HTML, category, thumbnail and
 * owning master.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class MarketingTemplateModel
    {
        public int Id { get; set; }
        public int MarketingEmailTemplateCategoryId { get; set; }      
        public string Name { get; set; }
        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string EmailSubject { get; set; }
        public string TemplateName { get; set; }
        public string TemplateHtml { get; set; }
        public long TemplateCode { get; set; }
        public int MasterId { get; set; }
        public int CampaignStatus { get; set; }
        /// <summary>
        /// A null ThumbnailFileId means no thumbnail file is linked; ThumbnailPath is a separate
        /// string.
        /// </summary>
        public int? ThumbnailFileId { get; set; }
        public string ThumbnailPath { get; set; }

        /// <summary>
        /// Not initialised, so this list is null until set; each entry is a TemplateItemVarible.
        /// </summary>
        public List<TemplateItemVarible> CollectionOfPlaceholders { get; set; }
        public string TargetEmail { get; set; }

    }
}
