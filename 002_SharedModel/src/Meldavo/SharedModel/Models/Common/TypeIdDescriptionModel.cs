/*
 * Generic lookup entry with a nullable Id and a nullable ParentId that can hold another entry's
 * Id.
 */
namespace Valratra.Meldavo.SharedModel.Models.Common
{
    public class TypeIdDescriptionModel
    {
        public int? Id { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public int? ParentId { get; set; }
    }
}
