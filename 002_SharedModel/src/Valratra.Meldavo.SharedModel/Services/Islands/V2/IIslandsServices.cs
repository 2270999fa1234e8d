/*
 * Declares a Refit client whose single parameterless GET returns the island list in a
 * BaseListResponse.
 */
using Valratra.Meldavo.SharedModel.Models.Islands;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Islands.V2;

public interface IIslandsServices
{
    [Get("/Island/v2/Island")]
    Task<BaseListResponse<Island>> List();
}
