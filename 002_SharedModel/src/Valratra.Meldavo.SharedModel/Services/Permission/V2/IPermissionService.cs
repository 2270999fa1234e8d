using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Permissions;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Permission.V2
{
    public interface IPermissionService
    {
        /// <summary>
        /// List all menu resources
        /// </summary>
        [Get("/Permission/v2/Permission/Menu")]
        Task<BaseListResponse<MenuList>> MenuList();

        /// <summary>
        /// List all user permissions
        /// </summary>
        [Get("/Permission/v2/Permission/User")]
        Task<BaseListResponse<UserPermission>> UserPermissions();

        /// <summary>
        /// Show impersonate user detail
        /// </summary>
        [Get("/Permission/v2/Permission/ImpersonateDetail")]
        Task<BaseResponse<ImpersonatedUser>> ImpersonateDetail();

        /// <summary>
        /// Delete all impersonate users registers
        /// </summary>
        [Delete("/Permission/v2/Permission/DeleteImpersonate")]
        Task<BaseResponse> DeleteImpersonate();

        /// <summary>
        /// Retrieves the configuration file that contains a variety of client-side configuration settings.
        /// </summary>
        [Get("/Permission/v2/Permission/FrontendConfig")]
        Task<BaseResponse<FrontendConfig>> FrontendConfig();

        [System.Obsolete("RegisterImpersonate is deprecated, please use ImpersonateAdd instead.")]
        [Post("/Permission/v2/Permission/RegisterImpersonate")]
        Task<BaseResponse<ImpersonatedUser>> RegisterImpersonate([Body] RegisterImpersonateRequest request);

        /// <summary>
        /// add impersonate user
        /// </summary>
        [Post("/Permission/v2/Permission/ImpersonateAdd")]
        Task<BaseResponse<bool>> ImpersonateAdd([Body] ImpersonateAddRequest request);
    }
}
