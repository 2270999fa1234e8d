/*
 * Refit client contract for one GET call, where the sce argument fills the route's {sce} segment.
 */
using Valratra.Meldavo.SharedModel.Models.Adene;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Adene.V1;

public interface IAdeneService
{
    [Get("/Adene/v1/Adene/GetDataFromCertificate/{sce}")]
    public Task<BaseResponse<AdeneConfidencialResult>> GetCertificado(string sce);
}
