// Stand-in for the Meldavo back end: IPermissionService (V2) — menu, user permission codes, frontend config, impersonation.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class PermissionEndpoints
{
    public static IEndpointRouteBuilder MapPermissionEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Permission/v2/Permission");

        // [Get("/Permission/v2/Permission/Menu")] Task<BaseListResponse<MenuList>> MenuList();
        group.MapGet("/Menu", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Read(data =>
            {
                var user = data.User(userId);
                return Respond.All(VisibleMenu(data.Menu, user));
            });
        });

        // [Get("/Permission/v2/Permission/User")] Task<BaseListResponse<UserPermission>> UserPermissions();
        group.MapGet("/User", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Read(data => Respond.All(
                data.PermissionsOf(data.User(userId))
                    .OrderBy(code => code, StringComparer.Ordinal)
                    .Select(code => new UserPermission { Code = code })));
        });

        // [Get("/Permission/v2/Permission/FrontendConfig")] Task<BaseResponse<FrontendConfig>> FrontendConfig();
        group.MapGet("/FrontendConfig", (HttpContext context, Store store) =>
        {
            var config = store.Read(data => data.FrontendConfig == null ? null : new FrontendConfig
            {
                FrontendV2 = data.FrontendConfig.FrontendV2,
                FrontendVue = data.FrontendConfig.FrontendVue,
                FrontendBlazor = data.FrontendConfig.FrontendBlazor,
                IntranetPortugal = data.FrontendConfig.IntranetPortugal,
                IntranetSpain = data.FrontendConfig.IntranetSpain,
            });
            return config == null
                ? Respond.NotFound<BaseResponse<FrontendConfig>>(context.Text("frontendConfig.notFound"))
                : Respond.Ok(config);
        });

        // [Get("/Permission/v2/Permission/ImpersonateDetail")] Task<BaseResponse<ImpersonatedUser>> ImpersonateDetail();
        group.MapGet("/ImpersonateDetail", (HttpContext context, Store store) =>
        {
            var userId = context.TokenUserId();
            return store.Read(data =>
            {
                var target = data.User(data.User(userId)?.Impersonates);
                return Respond.Ok(target == null ? null : Impersonated(data, target));
            });
        });

        // [Delete("/Permission/v2/Permission/DeleteImpersonate")] Task<BaseResponse> DeleteImpersonate();
        group.MapDelete("/DeleteImpersonate", (HttpContext context, Store store) =>
        {
            var userId = context.TokenUserId();
            store.Write(data =>
            {
                var user = data.User(userId);
                if (user != null)
                {
                    user.Impersonates = null;
                }
            });
            return Respond.Ok();
        });

        return app;
    }

    /// <summary>The menu entries the user may see: role lists and the mortgage-broker flag; groups left empty drop out.</summary>
    public static List<MenuList> VisibleMenu(IEnumerable<MenuNode> nodes, UserRecord user) =>
        nodes.Select(node => Visible(node, user)).Where(node => node != null)
            .OrderBy(node => node.Order ?? int.MaxValue).ThenBy(node => node.Code, StringComparer.Ordinal)
            .ToList();

    private static MenuList Visible(MenuNode node, UserRecord user)
    {
        if (user == null)
        {
            return null;
        }
        var roleOk = node.Roles.Count == 0 || node.Roles.Any(role => user.Roles.Contains(role, StringComparer.OrdinalIgnoreCase));
        var mbOk = !node.MortgageBrokerOnly || user.MortgageBrokerEnabled;
        if (!roleOk || !mbOk)
        {
            return null;
        }

        var children = VisibleMenu(node.Childrens, user);
        if (node.Childrens.Count > 0 && children.Count == 0 && string.IsNullOrEmpty(node.Link))
        {
            return null;
        }

        return new MenuList
        {
            Id = node.Id,
            Name = node.Name,
            ResourceKeyName = node.ResourceKeyName,
            Link = node.Link,
            ClassIcon = node.ClassIcon,
            Order = node.Order,
            Code = node.Code,
            Divider = node.Divider,
            TargetBlank = node.TargetBlank,
            PermissionFunctionalityCode = node.PermissionFunctionalityCode,
            StagingURL = node.StagingURL,
            ProductionURL = node.ProductionURL,
            FrontendConfigName = node.FrontendConfigName,
            BetaLink = node.BetaLink,
            BetaStagingURL = node.BetaStagingURL,
            BetaProductionURL = node.BetaProductionURL,
            BetaFrontendConfigName = node.BetaFrontendConfigName,
            Childrens = children,
        };
    }

    public static ImpersonatedUser Impersonated(StoreData data, UserRecord user)
    {
        var role = data.MainRole(user);
        var team = data.Team(user.TeamId);
        return new ImpersonatedUser
        {
            UserId = user.Id,
            UserName = user.Name,
            MasterId = user.MasterId,
            AgencyId = user.AgencyId,
            AgencyName = data.Agency(user.AgencyId)?.Name,
            RoleId = role?.Id,
            RoleName = role?.Name,
            TeamId = team?.Id,
            TeamName = team?.Name,
            IsAgent = role?.IsAgent ?? false,
        };
    }
}
