using Valratra.Meldavo.SharedModel.Models.Islands;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Islands.V2;

/// <summary>
/// Islands Service API Endpoints.
/// </summary>
public interface IIslandsServices
{
    /// <summary>
    /// Islands Services for List.
    /// </summary>
    /// <returns>List of Islands.</returns>
    [Get("/api/islands/v2/list")]
    Task<BaseListResponse<Island>> List();
}
