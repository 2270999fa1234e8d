/*
 * Declares a Refit HTTP client whose single GET call returns user roles wrapped in a BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Models.University.Roles;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.University.V1;

public interface IUsersService
{
    [Get("/University/v1/Users/Roles")]
    Task<Operations.BaseResponse<List<Role>>> GetUserRoles();
}
