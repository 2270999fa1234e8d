using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;

public interface IReferenceDataService
{
    /// <summary>
    /// Gets the list of AmenityType.
    /// </summary>
    [Get("/api/V2/ReferenceData/AmenityTypes")]
    Task<BaseListResponse<AmenityType>> AmenityTypes();

    /// <summary>
    /// Gets the list of PropertyType.
    /// </summary>
    [Get("/api/V2/ReferenceData/PropertyTypes")]
    Task<BaseListResponse<PropertyType>> PropertyTypes();

    /// <summary>
    /// Gets the list of PropertySubType.
    /// </summary>
    [Get("/api/V2/ReferenceData/PropertySubTypes")]
    Task<BaseListResponse<PropertySubType>> PropertySubTypes();

    /// <summary>
    /// Gets the list of MaintenanceStatusType.
    /// </summary>
    [Get("/api/V2/ReferenceData/MaintenanceStatusTypes")]
    Task<BaseListResponse<MaintenanceStatusType>> MaintenanceStatusTypes();

    /// <summary>
    /// Gets the list of string MaintenanceStatusType.
    /// </summary>
    [Get("/api/V2/ReferenceData/MaintenanceMainStatusTypes")]
    Task<BaseListResponse<string>> MaintenanceMainStatusTypesList();

    /// <summary>
    /// Gets the list of type of businesses.
    /// </summary>
    [Get("/api/V2/ReferenceData/BusinessTypes")]
    Task<BaseListResponse<BusinessType>> BusinessTypes();

    /// <summary>
    /// Gets the list of BusinessBuyerType.
    /// </summary>
    [Get("/api/V2/ReferenceData/BusinessBuyerTypes")]
    Task<BaseListResponse<BusinessBuyerType>> BusinessBuyerTypes();

    /// <summary>
    /// Gets the list of ProspectStatus.
    /// </summary>
    [Get("/api/V2/ReferenceData/ProspectStatus")]
    Task<BaseListResponse<ProspectStatus>> ProspectStatus();

    /// <summary>
    /// Gets the list of EquipmentType.
    /// </summary>
    [Get("/api/V2/ReferenceData/EquipmentTypes")]
    Task<BaseListResponse<EquipmentType>> EquipmentTypes();

    /// <summary>
    /// Gets the list of ViewType.
    /// </summary>
    [Get("/api/V2/ReferenceData/ViewTypes")]
    Task<BaseListResponse<ViewType>> ViewTypes();

    /// <summary>
    /// Gets the list of Orientation.
    /// </summary>
    [Get("/api/V2/ReferenceData/OrientationTypes")]
    Task<BaseListResponse<OrientationType>> OrientationTypes();

    /// <summary>
    /// Gets the list of Bank.
    /// </summary>
    [Get("/api/V2/ReferenceData/Banks")]
    Task<BaseListResponse<Bank>> Banks();

    /// <summary>
    /// Gets the list of PipelineStage.
    /// </summary>
    [Get("/api/V2/ReferenceData/PipelineStages")]
    Task<BaseListResponse<PipelineStage>> PipelineStages(string pipelineType);

    /// <summary>
    /// Gets the list of TipoDeDocumento.
    /// </summary>
    [Get("/api/V2/ReferenceData/DocumentTypes")]
    Task<BaseListResponse<DocumentType>> DocumentTypes();

    /// <summary>
    /// Gets the list of ContactType.
    /// </summary>
    [Get("/api/V2/ReferenceData/ContactTypes")]
    Task<BaseListResponse<ContactType>> ContactTypes();

    /// <summary>
    /// Gets the list of VisitStateTypeModels.
    /// </summary>
    [Get("/api/V2/ReferenceData/VisitStateTypes")]
    Task<BaseListResponse<VisitStateType>> VisitStateTypes();

    /// <summary>
    /// Gets the list of ProposalStatus.
    /// </summary>
    [Get("/api/V2/ReferenceData/ProposalStatusTypes")]
    Task<BaseListResponse<ProposalStatus>> ProposalStatusTypes();

    /// <summary>
    /// Gets the list of LifeStyleTypeModel.
    /// </summary>
    [Get("/api/V2/ReferenceData/LifeStyleTypes")]
    Task<BaseListResponse<LifeStyleType>> LifeStyleTypes();

    /// <summary>
    /// Gets the list of SurroundingType.
    /// </summary>
    [Get("/api/V2/ReferenceData/SurroundingTypes")]
    Task<BaseListResponse<SurroundingType>> SurroundingTypes();

    /// <summary>
    /// Gets the list of Conector.
    /// </summary>
    [Get("/api/V2/ReferenceData/Connectors")]
    Task<BaseListResponse<Connector>> Connectors();

    /// <summary>
    /// Gets the list of RoomType.
    /// </summary>
    [Get("/api/V2/ReferenceData/RoomTypes")]
    Task<BaseListResponse<RoomType>> RoomTypes();

    #region People

    /// <summary>
    /// Gets the list of Paises.
    /// </summary>
    [Get("/api/V2/ReferenceData/Countries")]
    Task<BaseListResponse<CountryModel>> Countries();

    /// <summary>
    /// Gets the list of Genero.
    /// </summary>
    [Get("/api/V2/ReferenceData/GenderTypes")]
    Task<BaseListResponse<GenderTypeModel>> GenderTypes();

    /// <summary>
    /// Gets the list of GrauAcademico.
    /// </summary>
    [Get("/api/V2/ReferenceData/AcademicDegrees")]
    Task<BaseListResponse<AcademicDegreeModel>> AcademicDegrees();

    /// <summary>
    /// Gets the list of TipologiaImovel.
    /// </summary>
    [Get("/api/V2/ReferenceData/PropertyTipologies")]
    Task<BaseListResponse<PropertyTipologyModel>> PropertyTipologies();

    /// <summary>
    /// Gets the list of TipoContratoProfissional.
    /// </summary>
    [Get("/api/V2/ReferenceData/ProfessionalContractTypes")]
    Task<BaseListResponse<ProfessionalContractTypeModel>> ProfessionalContractTypes();

    /// <summary>
    /// Gets the list of TipoSupressao.
    /// </summary>
    [Get("/api/V2/ReferenceData/SuppressionTypes")]
    Task<BaseListResponse<SuppressionType>> SuppressionTypes();

    /// <summary>
    /// Gets the list of Profissao.
    /// </summary>
    [Get("/api/V2/ReferenceData/Professions")]
    Task<BaseListResponse<ProfessionModel>> Professions();

    /// <summary>
    /// Gets the list of RegimeBens.
    /// </summary>
    [Get("/api/V2/ReferenceData/MaritalPropertySystems")]
    Task<BaseListResponse<MaritalPropertySystemModel>> MaritalPropertySystems();

    /// <summary>
    /// Gets the list of EstadoCivil.
    /// </summary>
    [Get("/api/V2/ReferenceData/MaritalStatus")]
    Task<BaseListResponse<MaritalStatusModel>> MaritalStatus();

    /// <summary>
    /// Gets the list of EstadoProfissional.
    /// </summary>
    [Get("/api/V2/ReferenceData/ProfessionalStatus")]
    Task<BaseListResponse<ProfessionalStatusModel>> ProfessionalStatus();

    /// <summary>
    /// Gets the list of FuncaoProfissional.
    /// </summary>
    [Get("/api/V2/ReferenceData/ProfessionalRole")]
    Task<BaseListResponse<ProfessionalRoleModel>> ProfessionalRole();

    /// <summary>
    /// Gets the list of Freguesia.
    /// </summary>
    [Get("/api/V2/ReferenceData/Parishes")]
    Task<BaseListResponse<ParishModel>> Parishes();

    /// <summary>
    /// Gets the list of TipoTelefones.
    /// </summary>
    [Get("/api/v2/ReferenceData/TelephoneTypeList")]
    Task<BaseListResponse<TelephoneType>> TelephoneTypeList();

    /// <summary>
    /// Gets the list of TipoEmails.
    /// </summary>
    [Get("/api/v2/ReferenceData/EmailTypeList")]
    Task<BaseListResponse<EmailType>> EmailTypeList();

    #endregion

}
