/*
 * Refit client for lookup lists under /ReferenceData/v2/ReferenceData. Every method is a GET
 * returning a BaseListResponse of its item type, and every one but PipelineStages takes no
 * parameters. Refit builds the URL only from the attribute's path, so C# method names can differ
 * from routes without effect, and several do. Item types are plain models, apart from
 * MaintenanceMainStatusTypesList, which yields strings.
 */
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;

public interface IReferenceDataService
{
    /// <summary>
    /// Some members are marked public and others are not, but interface members are public by
    /// default in C#, so the modifier changes nothing.
    /// </summary>
    [Get("/ReferenceData/v2/ReferenceData/AmenityTypes")]
    public Task<BaseListResponse<AmenityType>> AmenityTypes();
    [Get("/ReferenceData/v2/ReferenceData/PropertyTypes")]
    public Task<BaseListResponse<PropertyType>> PropertyTypes();
    [Get("/ReferenceData/v2/ReferenceData/PropertySubTypes")]
    public Task<BaseListResponse<PropertySubType>> PropertySubTypes();
    [Get("/ReferenceData/v2/ReferenceData/MaintenanceStatusTypes")]
    public Task<BaseListResponse<MaintenanceStatusType>> MaintenanceStatusTypes();
    /// <summary>
    /// Returns plain strings rather than a model type, and the method name carries a List suffix
    /// that the route lacks.
    /// </summary>
    [Get("/ReferenceData/v2/ReferenceData/MaintenanceMainStatusTypes")]
    public Task<BaseListResponse<string>> MaintenanceMainStatusTypesList();
    [Get("/ReferenceData/v2/ReferenceData/BusinessTypes")]
    public Task<BaseListResponse<BusinessType>> BusinessTypes();
    [Get("/ReferenceData/v2/ReferenceData/BusinessBuyerTypes")]
    Task<BaseListResponse<BusinessBuyerType>> BusinessBuyerTypes();
    [Get("/ReferenceData/v2/ReferenceData/ProspectStatus")]
    Task<BaseListResponse<ProspectStatus>> ProspectStatus();
    [Get("/ReferenceData/v2/ReferenceData/EquipmentTypes")]
    Task<BaseListResponse<EquipmentType>> EquipmentTypes();
    [Get("/ReferenceData/v2/ReferenceData/ViewTypes")]
    Task<BaseListResponse<ViewType>> ViewTypes();
    [Get("/ReferenceData/v2/ReferenceData/OrientationTypes")]
    Task<BaseListResponse<OrientationType>> OrientationTypes();
    [Get("/ReferenceData/v2/ReferenceData/Banks")]
    Task<BaseListResponse<Bank>> Banks();
    /// <summary>
    /// pipelineType is not in the route, so Refit appends it as a query parameter:
    /// PipelineStages("x") requests .../PipelineStages?pipelineType=x.
    /// </summary>
    [Get("/ReferenceData/v2/ReferenceData/PipelineStages")]
    Task<BaseListResponse<PipelineStage>> PipelineStages(string pipelineType);
    [Get("/ReferenceData/v2/ReferenceData/DocumentTypes")]
    Task<BaseListResponse<DocumentType>> DocumentTypes();
    [Get("/ReferenceData/v2/ReferenceData/ContactTypes")]
    Task<BaseListResponse<ContactType>> ContactTypes();
    [Get("/ReferenceData/v2/ReferenceData/VisitStateTypes")]
    Task<BaseListResponse<VisitStateType>> VisitStateTypes();
    /// <summary>
    /// The route and method say ProposalStatusTypes while the item type is ProposalStatus; search
    /// by route when matching a call to the server.
    /// </summary>
    [Get("/ReferenceData/v2/ReferenceData/ProposalStatusTypes")]
    Task<BaseListResponse<ProposalStatus>> ProposalStatusTypes();
    [Get("/ReferenceData/v2/ReferenceData/LifeStyleTypes")]
    Task<BaseListResponse<LifeStyleType>> LifeStyleTypes();
    [Get("/ReferenceData/v2/ReferenceData/SurroundingTypes")]
    Task<BaseListResponse<SurroundingType>> SurroundingTypes();
    [Get("/ReferenceData/v2/ReferenceData/Connectors")]
    Task<BaseListResponse<Connector>> Connectors();
    [Get("/ReferenceData/v2/ReferenceData/RoomTypes")]
    Task<BaseListResponse<RoomType>> RoomTypes();
    [Get("/ReferenceData/v2/ReferenceData/Countries")]
    Task<BaseListResponse<CountryModel>> Countries();
    [Get("/ReferenceData/v2/ReferenceData/GenderTypes")]
    Task<BaseListResponse<GenderTypeModel>> GenderTypes();
    [Get("/ReferenceData/v2/ReferenceData/AcademicDegrees")]
    Task<BaseListResponse<AcademicDegreeModel>> AcademicDegrees();
    [Get("/ReferenceData/v2/ReferenceData/PropertyTipologies")]
    Task<BaseListResponse<PropertyTipologyModel>> PropertyTipologies();
    [Get("/ReferenceData/v2/ReferenceData/ProfessionalContractTypes")]
    Task<BaseListResponse<ProfessionalContractTypeModel>> ProfessionalContractTypes();
    [Get("/ReferenceData/v2/ReferenceData/SuppressionTypes")]
    Task<BaseListResponse<SuppressionType>> SuppressionTypes();
    [Get("/ReferenceData/v2/ReferenceData/Professions")]
    Task<BaseListResponse<ProfessionModel>> Professions();
    [Get("/ReferenceData/v2/ReferenceData/MaritalPropertySystems")]
    Task<BaseListResponse<MaritalPropertySystemModel>> MaritalPropertySystems();
    /// <summary>
    /// MaritalStatus, ProfessionalStatus and ProfessionalRole use singular routes even though each
    /// returns a list.
    /// </summary>
    [Get("/ReferenceData/v2/ReferenceData/MaritalStatus")]
    Task<BaseListResponse<MaritalStatusModel>> MaritalStatus();
    [Get("/ReferenceData/v2/ReferenceData/ProfessionalStatus")]
    Task<BaseListResponse<ProfessionalStatusModel>> ProfessionalStatus();
    [Get("/ReferenceData/v2/ReferenceData/ProfessionalRole")]
    Task<BaseListResponse<ProfessionalRoleModel>> ProfessionalRole();
    [Get("/ReferenceData/v2/ReferenceData/Parishes")]
    Task<BaseListResponse<ParishModel>> Parishes();
    /// <summary>
    /// Route and method differ by a plural: the route is TelephoneTypesList, the method
    /// TelephoneTypeList, and likewise for email types below; renaming the method leaves the URL
    /// unchanged.
    /// </summary>
    [Get("/ReferenceData/v2/ReferenceData/TelephoneTypesList")]
    Task<BaseListResponse<TelephoneType>> TelephoneTypeList();
    [Get("/ReferenceData/v2/ReferenceData/EmailTypesList")]
    Task<BaseListResponse<EmailType>> EmailTypeList();
}
