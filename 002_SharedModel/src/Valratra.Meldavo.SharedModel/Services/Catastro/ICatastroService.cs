/*
 * Refit contract for the cadastre service: a POST lookup that takes an InfoRequest body, and two
 * GETs that list provinces and their counties.
 */
using Valratra.Meldavo.SharedModel.Models.Catastro;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Catastro;

using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Catastro.V1;

public interface ICatastroService
{
    [Post("/Catastro/v1/Catastro/GetInformation")]
    public Task<BaseResponse<RegisterResult>> GetInformation([Body] InfoRequest request);
    
    [Get("/Catastro/v1/Catastro/GetProvinces")]
    public Task<BaseResponse<List<string>>> GetProvinces();
    
    /// <summary>
    /// The province argument is substituted into the {province} route segment, so counties are
    /// always fetched for one province at a time.
    /// </summary>
    [Get("/Catastro/v1/Catastro/GetCounties/{province}")]
    public Task<BaseResponse<List<string>>> GetCounties(string province);
}
