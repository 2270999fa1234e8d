/*
 * Declares a Refit client for the version 2 permission endpoints, covering impersonation and
 * frontend configuration. Refit generates the HTTP implementation at runtime. Each method sends an
 * Authorization Bearer header, and Refit's configured token getter supplies the token.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Permissions;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Permission.V2
{
    public interface IPermissionService
    {
        [Get("/v2/permission/impersonate-detail")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ImpersonatedUser>> ImpersonateDetail();

        [Delete("/v2/permission/impersonate")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse> DeleteImpersonate();

        [Get("/v2/permission/frontend-config")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<FrontendConfig>> FrontendConfig();

        [Post("/v2/permission/impersonate")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<ImpersonatedUser>> RegisterImpersonate(RegisterImpersonateRequest request);
        /// <summary>
        /// Posts to a sub-path of the RegisterImpersonate route, differing only by the /add suffix,
        /// and returns a bool instead of the impersonated user.
        /// </summary>
        [Post("/v2/permission/impersonate/add")]
        [Headers("Authorization: Bearer")]
        Task<BaseResponse<bool>> ImpersonateAdd(ImpersonateAddRequest request);
    }
}
