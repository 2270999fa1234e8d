/*
 * Declares a Refit HTTP client for a document service, where each method maps to one endpoint
 * under /api and Refit generates the code that builds the request and reads the reply into a
 * BaseResponse wrapper. Most calls are GETs that take a single string, sent under the query key
 * Code, and return either a typed model or a string payload. Two POSTs send a request object. The
 * synchronization call is the only one that also carries a Dispatch attribute.
 */
using Valratra.Meldavo.SharedModel.Models.HapiDocumentManager;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.HapiDocumentManager;

public interface IHapiDocumentManagerService
{
    /// <summary>
    /// Sends the HapiRequest object with the POST, and the bool result comes back wrapped in
    /// BaseResponse.
    /// </summary>
    [Post("/api/Hapi/ProcessSocialSecurity")]
    Task<BaseResponse<bool>> ProcessSocialSecurity(HapiRequest request);

    /// <summary>
    /// Dispatch sets WaitForResponse to true with priority 1. The parameter goes out as the query
    /// key syncType, so renaming the C# parameter does not change the request.
    /// </summary>
    [Dispatch(WaitForResponse = true, WaitForResponsePriority = 1)]
    [Get("/api/Hapi/Synchronization")]
    Task<BaseResponse> Synchronization([AliasAs("syncType")] string SyncType);

    /// <summary>
    /// AliasAs fixes the query key as Code, so the server receives GET /api/Personal/tax?Code=value
    /// whatever the parameter is called.
    /// </summary>
    [Get("/api/Personal/tax")]
    Task<BaseResponse<PersonalTaxDataModel>> GetPersonalTaxData([AliasAs("Code")] string Code);

    [Get("/api/Personal/taxpdf")]
    Task<BaseResponse<string>> GetPDFOfPersonalTaxData([AliasAs("Code")] string Code);

    /// <summary>
    /// The string-returning document calls hand back their payload as a string inside BaseResponse
    /// and leave any further decoding to the caller.
    /// </summary>
    [Get("/api/Document/TaxDeclaration")]
    Task<BaseResponse<string>> GetTaxDeclaration([AliasAs("Code")] string Code);

    [Get("/api/Document/TaxDeclaration/details")]
    Task<BaseResponse<TaxDeclarationDetailModel>> GetTaxDeclarationDetails([AliasAs("Code")] string Code);

    [Get("/api/Document/TaxAddressCertificate")]
    Task<BaseResponse<string>> GetTaxAddressCertificate([AliasAs("Code")] string Code);

    [Get("/api/Document/NonDebtCertificate")]
    Task<BaseResponse<string>> GetNonDebtCertificate([AliasAs("Code")] string Code);

    [Get("/api/Document/Vehicles")]
    Task<BaseResponse<VehicleModel>> GetVehicles([AliasAs("Code")] string Code);

    [Get("/api/Document/BuildingHeritage")]
    Task<BaseResponse<BuildingHeritageModel>> GetBuildingHeritage([AliasAs("Code")] string Code);

    [Get("/api/Document/BuildingBook")]
    Task<BaseResponse<string>> GetBuildingBook([AliasAs("Code")] string Code);

    [Get("/api/Document/HouseRentContract/Landlord")]
    Task<BaseResponse<HouseRentContractModel>> GetLandLordHouseRentContract([AliasAs("Code")] string Code);

    [Get("/api/Document/HouseRentContract/Renter")]
    Task<BaseResponse<HouseRentContractModel>> GetRenterHouseRentContract([AliasAs("Code")] string Code);

    [Get("/api/Document/FamilyHouseHold")]
    Task<BaseResponse<HouseRentContractModel>> GetFamilyHouseHold([AliasAs("Code")] string Code);

    [Get("/api/Document/CentralCreditRegister")]
    Task<BaseResponse<string>> GetCentralCreditRegister([AliasAs("Code")] string Code);

    [Get("/api/Document/CRCData")]
    Task<BaseResponse<CRCDataModel>> GetCRCData([AliasAs("Code")] string Code);

    [Get("/api/Document/PersonalDataSS")]
    Task<BaseResponse<PersonalDataSSModel>> GetPersonalDataSS([AliasAs("Code")] string Code);

    [Get("/api/Document/LastestPayment")]
    Task<BaseResponse<LastestPaymentModel>> GetLastestPayments([AliasAs("Code")] string Code);

    [Get("/api/Document/LastJobDuration")]
    Task<BaseResponse<string>> GetLastJobDuration([AliasAs("Code")] string Code);

    [Get("/api/Document/FamilyHouseHoldSS")]
    Task<BaseResponse<string>> GetFamilyHouseHoldSS([AliasAs("Code")] string Code);

    [Get("/api/Document/PersonalDataSS/PDF")]
    Task<BaseResponse<string>> GetPDFOfPersonalDataSS([AliasAs("Code")] string Code);

    [Get("/api/Document/TheLastSalary/PDF")]
    Task<BaseResponse<string>> GetPDFOfTheLastSalary([AliasAs("Code")] string Code);

    [Get("/api/Document/TheFirstSalary/PDF")]
    Task<BaseResponse<string>> GetPDFOfTheFirstSalary([AliasAs("Code")] string Code);

    /// <summary>
    /// Sends the credentials object with the POST and returns the non-generic BaseResponse rather
    /// than a typed result.
    /// </summary>
    [Post("/api/HapiDocumentManager/ValidateExternalUser")]
    Task<BaseResponse> ValidateExternalUserAccess(HapiDocumentExternalAccessAuth externalAccessCredentials);
}
