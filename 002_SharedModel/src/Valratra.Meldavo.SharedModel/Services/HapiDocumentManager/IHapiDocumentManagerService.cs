/*
 * Declares a Refit client for the HapiDocumentManager service, so callers make typed async calls
 * instead of building HTTP requests by hand. Three POST calls send a HapiRequest as the JSON
 * request body. One POST sends external access credentials. The GET calls each take a Code that
 * Refit places in the query string. Every call resolves to a BaseResponse wrapper, generic where a
 * payload comes back, so callers read status and result the same way for each endpoint.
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
    /// The three Process calls take the same HapiRequest body and return a bool payload; they
    /// differ only in the route they post to.
    /// </summary>
    [Post("/HapiDocumentManager/v1/HapiDocumentManager/ProcessPrivateTax")]
    Task<BaseResponse<bool>> ProcessPrivateTax([Body]HapiRequest request);
    
    [Post("/HapiDocumentManager/v1/HapiDocumentManager/ProcessBdp")]
    Task<BaseResponse<bool>> ProcessBdp([Body]HapiRequest request);

    [Post("/HapiDocumentManager/v1/HapiDocumentManager/ProcessSocialSecurity")]
    Task<BaseResponse<bool>> ProcessSocialSecurity([Body] HapiRequest request);

    /// <summary>
    /// Synchronization returns the non-generic BaseResponse, so only the outcome comes back.
    /// SyncType goes into the query string, e.g. Synchronization("X") requests
    /// .../Synchronization?SyncType=X.
    /// </summary>
    [Get("/HapiDocumentManager/v1/HapiDocumentManager/Synchronization")]
    Task<BaseResponse> Synchronization([Query] string SyncType);

    /// <summary>
    /// Code is not a route placeholder, so Refit sends it as a query parameter:
    /// GetPersonalTaxData("A1") requests .../GetPersonalTaxData?Code=A1. Every Code-taking GET
    /// below builds its URL the same way.
    /// </summary>
    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetPersonalTaxData")]
    Task<BaseResponse<PersonalTaxDataModel>> GetPersonalTaxData(string Code);

    /// <summary>
    /// Calls typed BaseResponse&lt;string&gt; carry their document as text inside the wrapper, and
    /// the interface does no decoding of that text.
    /// </summary>
    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetPDFOfPersonalTaxData")]
    Task<BaseResponse<string>> GetPDFOfPersonalTaxData(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetTaxDeclaration")]
    Task<BaseResponse<string>> GetTaxDeclaration(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetTaxDeclarationDetails")]
    Task<BaseResponse<TaxDeclarationDetailModel>> GetTaxDeclarationDetails(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetTaxAddressCertificate")]
    Task<BaseResponse<string>> GetTaxAddressCertificate(string Code);

        [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetNonDebtCertificate")]
    Task<BaseResponse<string>> GetNonDebtCertificate(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetVehicles")]
    Task<BaseResponse<VehicleModel>> GetVehicles(string Code);
    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetBuildingHeritage")]
    Task<BaseResponse<BuildingHeritageModel>> GetBuildingHeritage(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetBuildingBook")]
    Task<BaseResponse<string>> GetBuildingBook(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetLandLordHouseRentContract")]
    Task<BaseResponse<HouseRentContractModel>> GetLandLordHouseRentContract(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetRenterHouseRentContract")]
    Task<BaseResponse<HouseRentContractModel>> GetRenterHouseRentContract(string Code);
    
    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetFamilyHouseHold")]
    Task<BaseResponse<HouseRentContractModel>> GetFamilyHouseHold(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetCentralCreditRegister")]
    Task<BaseResponse<string>> GetCentralCreditRegister(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetCRCData")]
    Task<BaseResponse<CRCDataModel>> GetCRCData(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetPersonalDataSS")]
    Task<BaseResponse<PersonalDataSSModel>> GetPersonalDataSS(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetLastestPayments")]
    Task<BaseResponse<LastestPaymentModel>> GetLastestPayments(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetLastJobDuration")]
    Task<BaseResponse<string>> GetLastJobDuration(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetFamilyHouseHoldSS")]
    Task<BaseResponse<string>> GetFamilyHouseHoldSS(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetPDFOfPersonalDataSS")]
    Task<BaseResponse<string>> GetPDFOfPersonalDataSS(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetPDFOfTheLastSalary")]
    Task<BaseResponse<string>> GetPDFOfTheLastSalary(string Code);

    [Get("/HapiDocumentManager/v1/HapiDocumentManager/GetPDFOfTheFirstSalary")]
    Task<BaseResponse<string>> GetPDFOfTheFirstSalary(string Code);

    /// <summary>
    /// Unlike the Process calls, this POST returns a plain BaseResponse with no payload, so whether
    /// access is valid can only be read from the wrapper itself.
    /// </summary>
    [Post("/HapiDocumentManager/v1/HapiDocumentManager/ValidateExternalUserAccess")]
    Task<BaseResponse> ValidateExternalUserAccess([Body] HapiDocumentExternalAccessAuth externalAccessCredentials);
}
