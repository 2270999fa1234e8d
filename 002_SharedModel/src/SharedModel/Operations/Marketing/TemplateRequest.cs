/*
 * Template request with optional category, starred and active filters.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Marketing
{
    public class TemplateRequest : BaseRequest
    {
        public int? CategoryId { get; set; }
        public bool? IsStarred { get; set; }
        public bool? Active { get; set; }
    }
}
