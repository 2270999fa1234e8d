/*
 * Refit contract for reading reference data lists, where each endpoint is a GET whose path is
 * relative to the client's base address. Every method except PipelineStages takes no arguments.
 * Each result comes wrapped in a BaseListResponse of a model type, except the main maintenance
 * status list, which holds strings.
 */
using System.Threading.Tasks;
using Refit;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;

namespace Valratra.Meldavo.SharedModel.Services.ReferenceData.V2
{
    public interface IReferenceDataService
    {
        [Get("/PropertyTypes")]
        Task<BaseListResponse<PropertyType>> PropertyTypes();

        [Get("/PropertySubTypes")]
        Task<BaseListResponse<PropertySubType>> PropertySubTypes();

        [Get("/MaintenanceStatusTypes")]
        Task<BaseListResponse<MaintenanceStatusType>> MaintenanceStatusTypes();

        /// <summary>
        /// Unlike its neighbours, this endpoint yields plain strings rather than a model type.
        /// </summary>
        [Get("/MaintenanceMainStatusTypesList")]
        Task<BaseListResponse<string>> MaintenanceMainStatusTypesList();

        [Get("/BusinessTypes")]
        Task<BaseListResponse<BusinessType>> BusinessTypes();

        [Get("/BusinessBuyerTypes")]
        Task<BaseListResponse<BusinessBuyerType>> BusinessBuyerTypes();

        /// <summary>
        /// The method name ProspectStatus differs from the route segment ProspectStatusTypes; the
        /// route string, not the method name, decides the request path.
        /// </summary>
        [Get("/ProspectStatusTypes")]
        Task<BaseListResponse<ProspectStatus>> ProspectStatus();

        [Get("/EquipmentTypes")]
        Task<BaseListResponse<EquipmentType>> EquipmentTypes();

        [Get("/ViewTypes")]
        Task<BaseListResponse<ViewType>> ViewTypes();

        [Get("/OrientationTypes")]
        Task<BaseListResponse<OrientationType>> OrientationTypes();

        [Get("/Banks")]
        Task<BaseListResponse<Bank>> Banks();

        /// <summary>
        /// pipelineType has no placeholder in the route, so Refit appends it to the URL as a query
        /// string parameter named pipelineType; this is also the only route under the /prospect
        /// segment.
        /// </summary>
        [Get("/prospect/PipelineStages")]
        Task<BaseListResponse<PipelineStage>> PipelineStages(string pipelineType);

        [Get("/DocumentTypes")]
        Task<BaseListResponse<DocumentType>> DocumentTypes();

        [Get("/ContactTypes")]
        Task<BaseListResponse<ContactType>> ContactTypes();

        [Get("/VisitStateTypes")]
        Task<BaseListResponse<VisitStateType>> VisitStateTypes();

        [Get("/ProposalStatusTypes")]
        Task<BaseListResponse<ProposalStatus>> ProposalStatusTypes();

        [Get("/LifeStyleTypes")]
        Task<BaseListResponse<LifeStyleType>> LifeStyleTypes();

        [Get("/SurroundingTypes")]
        Task<BaseListResponse<SurroundingType>> SurroundingTypes();

        [Get("/Connectors")]
        Task<BaseListResponse<Connector>> Connectors();

        [Get("/RoomTypes")]
        Task<BaseListResponse<RoomType>> RoomTypes();

        [Get("/Countries")]
        Task<BaseListResponse<CountryModel>> Countries();

        /// <summary>
        /// From here on, most routes end in List while the method names drop that suffix, so match
        /// server endpoints by route string rather than by method name.
        /// </summary>
        [Get("/GenderTypeList")]
        Task<BaseListResponse<GenderTypeModel>> GenderTypes();

        [Get("/AcademicDegreeTypeList")]
        Task<BaseListResponse<AcademicDegreeModel>> AcademicDegrees();

        [Get("/PropertyTipologyList")]
        Task<BaseListResponse<PropertyTipologyModel>> PropertyTipologies();

        /// <summary>
        /// The route segment ContractTypeList maps to professional contract type models.
        /// </summary>
        [Get("/ContractTypeList")]
        Task<BaseListResponse<ProfessionalContractTypeModel>> ProfessionalContractTypes();

        [Get("/SuppressionTypeList")]
        Task<BaseListResponse<SuppressionType>> SuppressionTypes();

        [Get("/ProfessionsList")]
        Task<BaseListResponse<ProfessionModel>> Professions();

        [Get("/MaritalPropertySystemList")]
        Task<BaseListResponse<MaritalPropertySystemModel>> MaritalPropertySystems();

        /// <summary>
        /// MaritalStatus and the two Professional methods below return lists despite their singular
        /// names.
        /// </summary>
        [Get("/MaritalStatusList")]
        Task<BaseListResponse<MaritalStatusModel>> MaritalStatus();

        [Get("/ProfessionalStatusList")]
        Task<BaseListResponse<ProfessionalStatusModel>> ProfessionalStatus();

        [Get("/ProfessionalRoleList")]
        Task<BaseListResponse<ProfessionalRoleModel>> ProfessionalRole();

        [Get("/ParishesList")]
        Task<BaseListResponse<ParishModel>> Parishes();

        /// <summary>
        /// These last two method names keep the List suffix of their routes.
        /// </summary>
        [Get("/TelephoneTypeList")]
        Task<BaseListResponse<TelephoneType>> TelephoneTypeList();

        [Get("/EmailTypeList")]
        Task<BaseListResponse<EmailType>> EmailTypeList();
    }
}
