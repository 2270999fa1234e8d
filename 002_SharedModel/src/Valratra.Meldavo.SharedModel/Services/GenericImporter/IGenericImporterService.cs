/*
 * Refit contract for the generic importer: one POST that submits a full property, and two GETs
 * that return the business type and property type lists from reference data.
 */
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.GenericImporter;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.GenericImporter.V1;

public interface IGenericImporterService
{
    [Post("/GenericImporter/v1/GenericImporter/CreateFullProperty")]
    Task<BaseResponse<int>> CreateFullProperty([Body]GenericImporterRequest request);
    [Get("/GenericImporter/v1/GenericImporter/BusinessTypes")]
    Task<BaseListResponse<BusinessType>> BusinessTypes();
    [Get("/GenericImporter/v1/GenericImporter/PropertyTypes")]
    Task<BaseListResponse<PropertyType>> PropertyTypes();
}
