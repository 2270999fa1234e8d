/*
 * Typed lookup records for the reference-data lists, all sharing one shape: an integer Id with an
 * optional Name and Description. Each lookup has its own empty subclass, so a list of banks,
 * statuses or countries gets a distinct element type while it reads and binds the same way. Only
 * ContactType adds fields.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    /// <summary>
    /// Lookup item of the reference-data lists (shape of TelephoneType).
    /// </summary>
    public class ReferenceDataItem
    {
        /// <summary>
        /// Id is a non-nullable int, so a record that arrives without it reads as 0.
        /// </summary>
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
    }

    /// <summary>
    /// These subclasses add nothing but a type name, so any change to the base changes every lookup
    /// below.
    /// </summary>
    public class AcademicDegreeModel : ReferenceDataItem { }
    public class AmenityType : ReferenceDataItem { }
    public class Bank : ReferenceDataItem { }
    public class BusinessBuyerType : ReferenceDataItem { }
    public class BusinessType : ReferenceDataItem { }
    public class Connector : ReferenceDataItem { }
    public class CountryModel : ReferenceDataItem { }
    public class DocumentType : ReferenceDataItem { }
    public class EmailType : ReferenceDataItem { }
    public class EquipmentType : ReferenceDataItem { }
    public class GenderTypeModel : ReferenceDataItem { }
    public class LifeStyleType : ReferenceDataItem { }
    public class MaritalPropertySystemModel : ReferenceDataItem { }
    public class MaritalStatusModel : ReferenceDataItem { }
    public class OrientationType : ReferenceDataItem { }
    public class PipelineStage : ReferenceDataItem { }
    public class ProfessionalContractTypeModel : ReferenceDataItem { }
    public class ProfessionModel : ReferenceDataItem { }
    public class PropertyResidentialCommercialType : ReferenceDataItem { }
    public class PropertyTipologyModel : ReferenceDataItem { }
    public class ProposalStatus : ReferenceDataItem { }
    public class ProspectStatus : ReferenceDataItem { }
    public class RoomType : ReferenceDataItem { }
    public class SuppressionType : ReferenceDataItem { }
    public class SurroundingType : ReferenceDataItem { }
    public class ViewType : ReferenceDataItem { }
    public class VisitStateType : ReferenceDataItem { }

    /// <summary>
    /// The only lookup that carries extra data; both of its added fields are optional strings.
    /// </summary>
    public class ContactType : ReferenceDataItem
    {
        public string? ResourceKeyName { get; set; }
        public string? ProspectType { get; set; }
    }
}
