/*
 * Refit client that requests one page of prospects, with Page and PageSize sent as query
 * parameters.
 */
using System.Threading.Tasks;
using Valratra.Meldavo.CRM.Services.Shared;
using Refit;

namespace Valratra.Meldavo.CRM.Services;

public interface IProspectService
{
    [Get("/Prospect/v2/Prospect/List")]
    Task<Response<bool>> List([Query] int Page, [Query] int PageSize);
}
