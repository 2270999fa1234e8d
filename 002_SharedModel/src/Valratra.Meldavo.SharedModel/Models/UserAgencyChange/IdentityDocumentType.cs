/*
 * Describes an identity document type by id, name and description.
 */
namespace Valratra.Meldavo.SharedModel.Models.UserAgencyChange
{
    public class IdentityDocumentTypeModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
