// Stand-in for the Meldavo back end: matches (IMatchService V1) — the network's listings that fit its buyers' businesses.
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Match;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class MatchEndpoints
{
    public static IEndpointRouteBuilder MapMatchEndpoints(this IEndpointRouteBuilder app)
    {
        // [Get("/Match/v1/Match/List")] Task<BaseListResponse<MatchItem>> MatchList(ListMatchRequest request);
        // Every pair (buyer's business, unsold listing) of the caller's network that fits, newest listing first.
        app.MapGet("/Match/v1/Match/List", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<MatchItem>>(problems);
            }
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                var listings = MlsEndpoints.Visible(data, me, 2).Where(l => !l.Sold).ToList();
                var matches =
                    from buyer in data.BuyerBusinesses.Where(b => me != null && b.MasterId == me.MasterId)
                    from listing in listings
                    where Fits(buyer, listing)
                    orderby listing.ContractDaysAgo, listing.Id, buyer.EntityId
                    select new MatchItem
                    {
                        MatchDate = MlsEndpoints.ContractDate(listing, store.SeededAt),
                        SellerAgent = listing.AgentId,
                        SellerAgentName = data.User(listing.AgentId)?.Name,
                        SellerAgentAgency = data.Agency(listing.AgencyId)?.Name,
                        ProspectReference = listing.ContractNumber,
                        BuyerAgent = buyer.AgentId,
                        BuyerAgentName = data.User(buyer.AgentId)?.Name,
                        BuyerAgentAgency = data.Agency(buyer.AgencyId)?.Name,
                        ProspectBuyer = int.Parse(buyer.EntityId, CultureInfo.InvariantCulture),
                    };
                return Respond.Page(matches, page);
            });
        });

        return app;
    }

    /// <summary>Same business and property type, price within the buyer's range, at least the rooms asked for.</summary>
    public static bool Fits(BusinessSearchResult buyer, ListingRecord listing)
    {
        static decimal? Amount(string text) =>
            decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : null;

        return (buyer.BusinessTypeId == null || buyer.BusinessTypeId == listing.BusinessTypeId)
            && (buyer.PropertyTypeId == null || buyer.PropertyTypeId == listing.PropertyTypeId)
            && (Amount(buyer.PriceFrom) is not { } from || listing.Price >= from)
            && (Amount(buyer.PriceTo) is not { } to || listing.Price <= to)
            && (buyer.RoomsFrom == null || (listing.Bedrooms ?? 0) >= buyer.RoomsFrom);
    }
}
