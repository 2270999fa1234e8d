// Stand-in for the Meldavo back end: the reference-data look-ups the MLS pages call (IReferenceDataService V2) and the agency/agent lists of their filters (IAgencyService, IAgentService).
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class ReferenceDataEndpoints
{
    public static IEndpointRouteBuilder MapReferenceDataEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/ReferenceData/v2/ReferenceData");
        group.MapGet("/BusinessBuyerTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.BusinessTypes)));
        group.MapGet("/PropertyTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.PropertyTypes)));
        group.MapGet("/PropertySubTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.PropertySubTypes)));
        group.MapGet("/OrientationTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.OrientationTypes)));
        group.MapGet("/ViewTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.ViewTypes)));
        group.MapGet("/MaintenanceStatusTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.MaintenanceStatusTypes)));
        group.MapGet("/LifeStyleTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.LifeStyleTypes)));
        group.MapGet("/AmenityTypes", (Store store) => store.Read(d => Respond.All(d.ListingReferenceData.AmenityTypes)));

        // [Get("/Agency/v2/Agency/List/FromMaster/{Id}")] Task<BaseListResponse<AgencyListItem>> GetAgencyListFromMaster(int masterId);
        app.MapGet("/Agency/v2/Agency/List/FromMaster/{id:int}", (int id, Store store) => store.Read(d => Respond.All(
            d.Agencies.Where(a => a.MasterId == id).OrderBy(a => a.Name)
                .Select(a => new AgencyListItem { Id = a.Id, MasterId = a.MasterId, Name = a.Name, CommercialName = a.Name, ShortName = a.Name }))));

        // [Get("/Agent/v2/Agent/ListByFilter")] Task<BaseListResponse<AgentItem>> ListByFilter(ListAgentsRequest request);
        app.MapGet("/Agent/v2/Agent/ListByFilter", (HttpContext context, Store store, int? agencyId, string name) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<AgentItem>>(problems);
            }
            var userId = context.UserId();
            return store.Read(d =>
            {
                var me = d.User(userId);
                return Respond.Page(d.Users
                    .Where(u => me != null && u.MasterId == me.MasterId)
                    .Where(u => agencyId == null || u.AgencyId == agencyId)
                    .Where(u => string.IsNullOrWhiteSpace(name) || u.Name.Contains(name, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(u => u.Name)
                    .Select(u => new AgentItem { InetUserId = u.Id, ShortName = u.Name, EmailAddress = u.Email, MasterId = u.MasterId, RoleName = u.Roles.FirstOrDefault() }), page);
            });
        });

        return app;
    }
}
