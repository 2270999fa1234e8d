/*
 * Flat prospect model. It carries ids, per-language titles and WebsiteC21description texts,
 * including a Ca variant that the create request lacks, plus private notes, classification, status
 * and creator.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class ProspectModel
    {
        public int PropertyId { get; set; }
        /// <summary>
        /// AgencyId is nullable, but ContactId, BusinessTypeId and ProspectStatusId are plain ints
        /// that default to 0 when unset.
        /// </summary>
        public int? AgencyId { get; set; }
        public int ContactId { get; set; }
        public int BusinessTypeId { get; set; }
        public string TitlePt { get; set; }
        public string TitleEs { get; set; }
        public string TitleEn { get; set; }
        public string TitleFr { get; set; }
        public string TitleRu { get; set; }
        public string TitleCn { get; set; }
        public string TitleCa { get; set; }
        public string WebsiteC21descriptionPt { get; set; }
        public string WebsiteC21descriptionEs { get; set; }
        public string WebsiteC21descriptionEn { get; set; }
        public string WebsiteC21descriptionFr { get; set; }
        public string WebsiteC21descriptionRu { get; set; }
        public string WebsiteC21descriptionCn { get; set; }
        public string WebsiteC21descriptionCa { get; set; }
        public string IdExternal { get; set; }      
        public string ObsPrivate { get; set; }
        public string Classification { get; set; }
        public int ProspectStatusId { get; set; }    
        /// <summary>
        /// Starts as true, so an instance built without setting this flag stays enabled.
        /// </summary>
        public bool WebsiteC21enable { get; set; } = true;
        public bool? DisplayOnlyOnAgency { get; set; }
        public string CreatedBy { get; set; }
    }
}
