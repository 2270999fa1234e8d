/*
 * Refit client with one GET that reads a certificate result by placing the given sce value into
 * the route, sending Accept-Version 2.
 */
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.Adene;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Adene.V1
{
    [Headers("Accept-Version: 2")]
    public interface IAdeneService
    {
        [Get("/adene/candidatures/{sce}/certificado")]
        Task<BaseResponse<AdeneConfidencialResult>> GetCertificado([AliasAs("sce")]string sce);
    }
}
