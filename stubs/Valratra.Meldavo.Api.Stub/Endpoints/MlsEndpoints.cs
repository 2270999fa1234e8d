// Stand-in for the Meldavo back end: the MLS (IMlsService, IMlsTemporaryService, IOpenAIService): search with filters, paging and ordering, favourites, detail, locality search, business association, send to client.
using System.Globalization;
using System.Text.RegularExpressions;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Common;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Mls;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Mls;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class MlsEndpoints
{
    public static IEndpointRouteBuilder MapMlsEndpoints(this IEndpointRouteBuilder app)
    {
        // a listing photo, anonymous like /files (img tags send no token)
        app.MapGet(PhotoRoute + "/{id}", (string id, Store store) =>
        {
            var photo = store.Read(data => data.ListingPhotoFiles.FirstOrDefault(f => string.Equals(f.Id, id, StringComparison.OrdinalIgnoreCase)));
            return photo == null ? Results.NotFound() : Results.File(photo.Content, photo.ContentType ?? "application/octet-stream");
        }).AllowAnonymous();

        var group = app.MapGroup("/Mls/v1/Mls");

        // [Post("/Mls/v1/Mls/Search")] Task<BaseListResponse<MlsList>> Search([Body] ListMlsRequest request);
        group.MapPost("/Search", (ListMlsRequest request, HttpContext context, Store store) =>
        {
            request ??= new ListMlsRequest();
            var problems = CheckPaging(context, request);
            if (problems.Length > 0)
            {
                return Respond.Invalid<BaseListResponse<MlsList>>(problems);
            }
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            return store.Read(data =>
            {
                var me = data.User(userId);
                var found = Order(Filter(data, me, request, store.SeededAt), request, store.SeededAt);
                return Respond.Page(found.Select(l => ToMlsList(data, l, origin, store.SeededAt)),
                    new PageRequest(request.PageIndex ?? 1, request.PageSize));
            });
        });

        // [Get("/Mls/v1/Mls/Detail")] Task<BaseResponse<ListingDetail>> Detail([Query] ListingDetailRequest request);
        group.MapGet("/Detail", (int? prospectId, string contractNumber, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var detail = store.Read(data =>
            {
                var listing = Visible(data, data.User(userId), 3).FirstOrDefault(l =>
                    (prospectId != null && l.Id == prospectId) ||
                    (!string.IsNullOrEmpty(contractNumber) && string.Equals(l.ContractNumber, contractNumber, StringComparison.OrdinalIgnoreCase)));
                return listing == null ? null : ToDetail(data, listing, origin, store.SeededAt);
            });
            return detail == null
                ? Respond.NotFound<BaseResponse<ListingDetail>>(context.Text("listing.notFound", prospectId?.ToString() ?? contractNumber))
                : Respond.Ok(detail);
        });

        // [Get("/Mls/v1/Mls/ReferenceData")] Task<BaseResponse<MlsReferenceDataResult>> ReferenceData();
        group.MapGet("/ReferenceData", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                var r = data.ListingReferenceData;
                return Respond.Ok(new MlsReferenceDataResult
                {
                    BusinessTypes = r.BusinessTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    PropertyTypes = r.PropertyTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    PropertySubTypes = r.PropertySubTypes.Select(t => Item(t.Id, t.Name, t.Description, t.PropertyTypeId)).ToList(),
                    OrientationTypes = r.OrientationTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    MaintenanceStatusTypes = r.MaintenanceStatusTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    ViewTypes = r.ViewTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    LifeStyleTypes = r.LifeStyleTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    AmenityTypes = r.AmenityTypes.Select(t => Item(t.Id, t.Name, t.Description, null)).ToList(),
                    Agencies = data.Agencies.Where(a => me != null && a.MasterId == me.MasterId).Select(a => Item(a.Id, a.Name, a.City, a.MasterId)).ToList(),
                });
            });
        });

        // [Get("/Mls/v1/Mls/GetFavorites")] Task<BaseListResponse<MlsList>> GetFavorites();
        group.MapGet("/GetFavorites", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            return store.Read(data => Respond.All(data.ListingFavorites
                .Where(f => string.Equals(f.UserId, userId, StringComparison.OrdinalIgnoreCase))
                .OrderBy(f => f.At)
                .Select(f => data.Listings.FirstOrDefault(l => l.Id == f.ProspectId))
                .Where(l => l != null && !string.IsNullOrEmpty(l.ContractNumber))
                .Select(l => ToMlsList(data, l, origin, store.SeededAt))));
        });

        // [Post("/Mls/v1/Mls/AddFavorite")] Task<BaseResponse<bool>> AddFavorite([Body] List<int> prospectId);
        group.MapPost("/AddFavorite", (List<int> prospectIds, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var unknown = (prospectIds ?? new List<int>()).Where(id => store.Read(data => data.Listings.All(l => l.Id != id))).ToList();
            if (prospectIds == null || prospectIds.Count == 0 || unknown.Count > 0)
            {
                return Respond.Invalid<BaseResponse<bool>>(Respond.Validation("prospectId", context.Text("listing.notFound", string.Join(", ", unknown))));
            }
            store.Write(data =>
            {
                foreach (var id in prospectIds.Distinct())
                {
                    if (!data.ListingFavorites.Any(f => f.ProspectId == id && string.Equals(f.UserId, userId, StringComparison.OrdinalIgnoreCase)))
                    {
                        data.ListingFavorites.Add(new ListingFavoriteRecord { UserId = userId, ProspectId = id, At = DateTime.Now });
                    }
                }
            });
            return Respond.Ok(true);
        });

        // [Delete("/Mls/v1/Mls/DeleteFavorite/{prospectId}")] Task<BaseResponse<bool>> DeleteFavorite(int prospectId);
        group.MapDelete("/DeleteFavorite/{prospectId:int}", (int prospectId, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var removed = store.Write(data => data.ListingFavorites.RemoveAll(f =>
                f.ProspectId == prospectId && string.Equals(f.UserId, userId, StringComparison.OrdinalIgnoreCase)));
            return removed == 0
                ? Respond.NotFound<BaseResponse<bool>>(context.Text("listing.notFavorite", prospectId))
                : Respond.Ok(true);
        });

        // [Get("/Mls/v1/Mls/BusinessSearch")] Task<BaseResponse<List<BusinessSearchResult>>> BusinessSearch([Query] string? searchText, [Query] string? propertyType);
        // The caller's buyers' businesses whose title or contract number holds the text.
        group.MapGet("/BusinessSearch", (string searchText, string propertyType, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                return Respond.Ok(data.BuyerBusinesses
                    .Where(b => me != null && b.MasterId == me.MasterId)
                    .Where(b => string.IsNullOrWhiteSpace(searchText)
                        || Contains(b.TitlePT, searchText) || Contains(b.TitleES, searchText) || Contains(b.ContractNumber, searchText))
                    // the MLS page passes the kind of business here ("ProspectBuyer"), other callers a property type id
                    .Where(b => string.IsNullOrWhiteSpace(propertyType) || string.Equals(b.EntityType, propertyType, StringComparison.OrdinalIgnoreCase)
                        || b.PropertyTypeId?.ToString(CultureInfo.InvariantCulture) == propertyType)
                    .ToList());
            });
        });

        // [Get("/Mls/v1/Mls/AddressSearch")] Task<BaseResponse<List<AddressSearchResult>>> AddressSearch([Query] string searchText, [Query] int? levelNum);
        // The places on the listings' location paths (each level of "district, municipality, parish") whose name holds the text.
        group.MapGet("/AddressSearch", (string searchText, int? levelNum, Store store) => store.Read(data =>
        {
            var levels = data.ListingReferenceData.LocationLevels;
            return Respond.Ok(data.Listings
                .Select(l => (l.AddressLocationFullName ?? string.Empty).Split(", "))
                .SelectMany(parts => parts.Select((name, i) => new AddressSearchResult
                {
                    Id = string.Join(", ", parts.Take(i + 1)),
                    Name = name,
                    LevelNum = i + 1,
                    LevelName = levels.ElementAtOrDefault(i),
                    FullName = string.Join(", ", parts.Take(i + 1)),
                }))
                .Where(p => Contains(p.Name, searchText ?? string.Empty) && (levelNum == null || p.LevelNum == levelNum))
                .DistinctBy(p => p.FullName)
                .OrderBy(p => p.LevelNum).ThenBy(p => p.FullName)
                .ToList());
        }));

        // [Post("/Mls/v1/Mls/AssociateBusiness")] Task<BaseResponse<Dictionary<int, string>>> AssociateBusiness([Body] MlsAssociateBusinessRequest request);
        // Per listing: "success" (associated), "warning" (it already was), "error" (no such listing).
        group.MapPost("/AssociateBusiness", (MlsAssociateBusinessRequest request, HttpContext context, Store store) =>
            LinkToBuyer(context, store, request?.ProspectIds ?? request?.MlsIds, request?.ProspectBuyerId ?? 0, d => d.ListingBusinessAssociations));

        // [Post("/Mls/v1/Mls/SendToClient")] Task<BaseResponse<Dictionary<int, string>>> SendToClient([Body] MlsSendToClientRequest request);
        // The e-mail to the buyer is recorded (ListingsSentToClients), one entry a listing.
        group.MapPost("/SendToClient", (MlsSendToClientRequest request, HttpContext context, Store store) =>
            LinkToBuyer(context, store, request?.ProspectIds, request?.ProspectBuyerId ?? 0, d => d.ListingsSentToClients));

        // [Get("/OpenAI/v1/OpenAI/GetMLSSearchFilter/{text}")] Task<BaseResponse<ListMlsRequest>> GetMLSSearchFilter(string text);
        app.MapGet("/OpenAI/v1/OpenAI/GetMLSSearchFilter/{text}", (string text, Store store) =>
            Respond.Ok(store.Read(data => TextToFilter(data, text))));

        return app;
    }

    /// <summary>
    /// A plain reading of the typed words (no language model): "T2"/"3 quartos" → rooms, "até 300000"/"300 mil" → top price,
    /// "desde 100000" → lowest price, a property type, business type or city named in the text → those filters.
    /// </summary>
    public static ListMlsRequest TextToFilter(StoreData data, string text)
    {
        var request = new ListMlsRequest { PageIndex = 1 };
        var t = (text ?? string.Empty).ToLowerInvariant();

        var rooms = Regex.Match(t, @"\bt(\d)\b|(\d+)\s*(quartos?|dormit|habitaciones|rooms?)");
        if (rooms.Success)
        {
            request.RoomsFrom = int.Parse(rooms.Groups[1].Success ? rooms.Groups[1].Value : rooms.Groups[2].Value, CultureInfo.InvariantCulture);
        }
        var upTo = Regex.Match(t, @"(até|ate|max|máximo|hasta|under|below)\s*([\d\.\s]+)\s*(mil|k)?");
        if (upTo.Success)
        {
            request.PriceTo = Amount(upTo.Groups[2].Value, upTo.Groups[3].Value);
        }
        var from = Regex.Match(t, @"(desde|mín|min|mínimo|from|above)\s*([\d\.\s]+)\s*(mil|k)?");
        if (from.Success)
        {
            request.PriceFrom = Amount(from.Groups[2].Value, from.Groups[3].Value);
        }
        var type = data.ListingReferenceData.PropertyTypes.FirstOrDefault(p => !string.IsNullOrEmpty(p.Name) && t.Contains(p.Name.ToLowerInvariant()));
        if (type != null)
        {
            request.PropertyTypeId = type.Id;
            request.PropertyTypes = type.Id.ToString(CultureInfo.InvariantCulture);
        }
        request.ToRent = Regex.IsMatch(t, @"arrend|alug|alquil|rent");
        request.ToSell = Regex.IsMatch(t, @"vend|compra|comprar|sale|buy");
        var city = data.Listings.Select(l => l.City).Where(c => !string.IsNullOrEmpty(c)).Distinct()
            .FirstOrDefault(c => t.Contains(c.ToLowerInvariant()));
        if (city != null)
        {
            request.AddressLocationFreeSearch = city;
        }
        return request;
    }

    private static decimal? Amount(string digits, string unit)
    {
        var clean = Regex.Replace(digits ?? string.Empty, @"[^\d]", string.Empty);
        if (!decimal.TryParse(clean, NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
        {
            return null;
        }
        return string.IsNullOrEmpty(unit) ? value : value * 1000;
    }

    private static IResult LinkToBuyer(HttpContext context, Store store, List<int> prospectIds, int buyerId, Func<StoreData, List<ListingBusinessRecord>> list)
    {
        var userId = context.UserId();
        if (prospectIds == null || prospectIds.Count == 0)
        {
            return Results.Ok(Respond.Invalid<BaseResponse<Dictionary<int, string>>>(Respond.Validation("ProspectIds", context.Text("listing.noneSelected"))));
        }
        if (!store.Read(data => data.BuyerBusinesses.Any(b => b.EntityId == buyerId.ToString(CultureInfo.InvariantCulture))))
        {
            return Results.Ok(Respond.Invalid<BaseResponse<Dictionary<int, string>>>(Respond.Validation("ProspectBuyerId", context.Text("buyer.notFound", buyerId))));
        }
        var result = store.Write(data =>
        {
            var outcome = new Dictionary<int, string>();
            var records = list(data);
            foreach (var id in prospectIds.Distinct())
            {
                if (data.Listings.All(l => l.Id != id))
                {
                    outcome[id] = "error";
                }
                else if (records.Any(r => r.ProspectId == id && r.ProspectBuyerId == buyerId))
                {
                    outcome[id] = "warning";
                }
                else
                {
                    records.Add(new ListingBusinessRecord { UserId = userId, ProspectId = id, ProspectBuyerId = buyerId, At = DateTime.Now });
                    outcome[id] = "success";
                }
            }
            return outcome;
        });
        return Results.Ok(Respond.Ok(result));
    }

    private static ValidationMessage[] CheckPaging(HttpContext context, BaseRequest request)
    {
        var problems = new List<ValidationMessage>();
        if (request.PageIndex is < 1)
        {
            problems.Add(Respond.Validation(nameof(request.PageIndex), context.Text("paging.invalid", nameof(request.PageIndex))));
        }
        if (request.PageSize is < 1)
        {
            problems.Add(Respond.Validation(nameof(request.PageSize), context.Text("paging.invalid", nameof(request.PageSize))));
        }
        return problems.ToArray();
    }

    /// <summary>Listings the user may see in a range: 1 own agency, 2 own network (master; the default), 3 every network.</summary>
    public static IEnumerable<ListingRecord> Visible(StoreData data, UserRecord me, int? range)
    {
        if (me == null)
        {
            return Enumerable.Empty<ListingRecord>();
        }
        return data.Listings.Where(l => range switch
        {
            1 => l.AgencyId == me.AgencyId,
            3 => true,
            _ => l.MasterId == me.MasterId,
        });
    }

    /// <summary>The search filters of ListMlsRequest that the MLS pages send; the MLS holds only listings with a contract number.</summary>
    public static IEnumerable<ListingRecord> Filter(StoreData data, UserRecord me, ListMlsRequest r, DateTime now)
    {
        var found = Visible(data, me, r.PropertyNetworkId).Where(l => !string.IsNullOrEmpty(l.ContractNumber));

        var businessTypes = new List<int>();
        if (r.ToRent) businessTypes.Add(1);
        if (r.ToSell) businessTypes.Add(2);
        if (r.ToTransfer) businessTypes.Add(3);
        if (r.BusinessTypeId is > 0) businessTypes.Add(r.BusinessTypeId.Value);
        if (businessTypes.Count > 0) found = found.Where(l => businessTypes.Contains(l.BusinessTypeId));

        if (!string.IsNullOrWhiteSpace(r.ContractNumber))
            found = found.Where(l => Contains(l.ContractNumber, r.ContractNumber.Trim()));
        var agency = r.AgencySelected ?? r.SelectedAgencyId;
        if (agency is > 0) found = found.Where(l => l.AgencyId == agency);
        if (!string.IsNullOrWhiteSpace(r.AgentId))
            found = found.Where(l => string.Equals(l.AgentId, r.AgentId, StringComparison.OrdinalIgnoreCase));
        if (r.PropertyTypeId is > 0) found = found.Where(l => l.PropertyTypeId == r.PropertyTypeId);
        var types = Ids(r.PropertyTypes);
        if (types.Count > 0) found = found.Where(l => types.Contains(l.PropertyTypeId));
        var subTypes = Ids(r.PropertySubTypes);
        if (subTypes.Count > 0) found = found.Where(l => l.PropertySubTypeId != null && subTypes.Contains(l.PropertySubTypeId.Value));
        if (r.RoomsFrom is > 0) found = found.Where(l => (l.Bedrooms ?? 0) >= r.RoomsFrom);
        if (r.BathroomsFrom is > 0) found = found.Where(l => (l.Bathrooms ?? 0) >= r.BathroomsFrom);
        if (r.ParkingFrom is > 0) found = found.Where(l => (l.ParkingSpaces ?? 0) >= r.ParkingFrom);
        if (r.PriceFrom != null) found = found.Where(l => l.Price >= r.PriceFrom);
        if (r.PriceTo != null) found = found.Where(l => l.Price <= r.PriceTo);
        if (r.AreaNetFrom != null) found = found.Where(l => l.AreaNet >= r.AreaNetFrom);
        if (r.AreaNetTo != null) found = found.Where(l => l.AreaNet <= r.AreaNetTo);
        if (r.GrossAreaFrom != null) found = found.Where(l => l.AreaGross >= r.GrossAreaFrom);
        if (r.GrossAreaTo != null) found = found.Where(l => l.AreaGross <= r.GrossAreaTo);
        if (r.ViewTypeId is > 0) found = found.Where(l => l.ViewTypeId == r.ViewTypeId);
        if (r.OrientationTypeId is > 0) found = found.Where(l => l.OrientationTypeId == r.OrientationTypeId);
        var states = Ids(r.MaintenanceStatusTypes);
        if (states.Count > 0) found = found.Where(l => l.MaintenanceStatusTypeId != null && states.Contains(l.MaintenanceStatusTypeId.Value));
        var lifeStyles = Ids(r.LifeStyleTypes);
        if (lifeStyles.Count > 0) found = found.Where(l => l.LifeStyleTypeId != null && lifeStyles.Contains(l.LifeStyleTypeId.Value));
        var amenities = Ids(r.AmenityTypes).Concat(Ids(r.Amenities)).Distinct().ToList();
        if (amenities.Count > 0) found = found.Where(l => amenities.All(a => l.AmenityTypeIds.Contains(a)));
        var place = r.AddressLocationFreeSearch ?? r.StreetName;
        if (!string.IsNullOrWhiteSpace(place))
            found = found.Where(l => Contains(l.StreetName, place) || Contains(l.AddressLocationFullName, place) || Contains(l.City, place) || Contains(l.Locality, place));
        if (r.Locations?.Count > 0)
            found = found.Where(l => r.Locations.Any(loc => Contains(l.AddressLocationFullName, loc)));
        if (r.ConstructionYearFrom != null) found = found.Where(l => l.ConstructionYear >= r.ConstructionYearFrom.Value.Year);
        if (r.ConstructionYearTo != null) found = found.Where(l => l.ConstructionYear <= r.ConstructionYearTo.Value.Year);
        if (r.CreatedDateFrom != null) found = found.Where(l => ContractDate(l, now) >= r.CreatedDateFrom);
        if (r.CreatedDateTo != null) found = found.Where(l => ContractDate(l, now) <= r.CreatedDateTo);
        if (r.UpdateDateFrom != null) found = found.Where(l => now.AddDays(-l.UpdatedDaysAgo) >= r.UpdateDateFrom);
        if (r.UpdateDateTo != null) found = found.Where(l => now.AddDays(-l.UpdatedDaysAgo) <= r.UpdateDateTo);
        if (r.DaysOnCRM is > 0) found = found.Where(l => l.ContractDaysAgo <= r.DaysOnCRM);
        if (r.InTransaction == true) found = found.Where(l => l.InTransaction);

        // sold listings only when asked for (optionally only those sold in the last N days)
        if (r.IncludeSold == true)
        {
            if (r.SoldDaysAgo is > 0) found = found.Where(l => !l.Sold || l.SoldDaysAgo <= r.SoldDaysAgo);
        }
        else
        {
            found = found.Where(l => !l.Sold);
        }
        return found;
    }

    /// <summary>OrderBy ContractDate (default), Price, AreaNet or ContractPrice; direction ASC unless DESC.</summary>
    public static IEnumerable<ListingRecord> Order(IEnumerable<ListingRecord> found, BaseRequest r, DateTime now)
    {
        Func<ListingRecord, object> key = (r.OrderBy ?? string.Empty).ToLowerInvariant() switch
        {
            "price" or "contractprice" => l => l.Price,
            "areanet" => l => l.AreaNet ?? 0,
            "commission" or "commissionamount" => l => l.Price * l.CommissionRate,
            _ => l => ContractDate(l, now),
        };
        var descending = r.OrderDirection == OrderDirectionType.DESC || (r.OrderDirection == null && string.IsNullOrEmpty(r.OrderBy));
        return (descending ? found.OrderByDescending(key) : found.OrderBy(key)).ThenBy(l => l.Id);
    }

    public static DateTime ContractDate(ListingRecord l, DateTime now) => now.Date.AddDays(-l.ContractDaysAgo);

    private static List<int> Ids(string csv) =>
        (csv ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(s => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var id) ? id : (int?)null)
            .Where(id => id != null).Select(id => id.Value).ToList();

    private static bool Contains(string value, string part) =>
        value != null && value.Contains(part, StringComparison.OrdinalIgnoreCase);

    private static TypeIdDescriptionModel Item(int id, string name, string description, int? parent) =>
        new() { Id = id, Name = name, Description = description ?? name, ParentId = parent };

    public const string PhotoRoute = "/listing-photos";

    public static string PhotoUrl(string origin, string fileId) => $"{origin.TrimEnd('/')}{PhotoRoute}/{Uri.EscapeDataString(fileId)}";

    public static MlsList ToMlsList(StoreData data, ListingRecord l, string origin, DateTime now)
    {
        var agent = data.User(l.AgentId);
        var r = data.ListingReferenceData;
        return new MlsList
        {
            Id = l.Id.ToString(CultureInfo.InvariantCulture),
            ProspectId = l.Id,
            ContractNumber = l.ContractNumber,
            MasterId = l.MasterId,
            BusinessTypeId = l.BusinessTypeId,
            PropertyTypeId = l.PropertyTypeId,
            PropertySubTypeId = l.PropertySubTypeId,
            AgentId = l.AgentId,
            AgencyId = l.AgencyId,
            Price = l.Price,
            TotalBedrooms = l.Bedrooms,
            TotalBathrooms = l.Bathrooms,
            TotalParkingSpaces = l.ParkingSpaces,
            AddressLocationFullName = l.AddressLocationFullName,
            City = l.City,
            PostalCode = l.PostalCode,
            StreetName = l.StreetName,
            AreaGross = l.AreaGross,
            AreaNet = l.AreaNet,
            // the pages read the title as JSON with one entry a language
            Title = System.Text.Json.JsonSerializer.Serialize(new { Title_PT = l.TitlePt, Title_ES = l.TitleEs }),
            PropertyTypeDesc = r.PropertyTypes.FirstOrDefault(t => t.Id == l.PropertyTypeId)?.Name,
            PropertySubTypeDesc = r.PropertySubTypes.FirstOrDefault(t => t.Id == l.PropertySubTypeId)?.Name,
            AgentName = agent?.Name,
            AgentPhoto = agent == null || string.IsNullOrEmpty(agent.Picture) ? null : agent.Picture.StartsWith('/') ? origin + agent.Picture : agent.Picture,
            AgencyName = data.Agency(l.AgencyId)?.Name,
            Photo = l.PhotoIds.Count > 0 ? PhotoUrl(origin, l.PhotoIds[0]) : null,
            PreviewPhoto = l.PhotoIds.Count > 0 ? PhotoUrl(origin, l.PhotoIds[0]) : null,
            TotalPhotos = l.PhotoIds.Count,
            ContractDate = ContractDate(l, now),
            Timestamp = now.Date.AddDays(-l.UpdatedDaysAgo),
            ContractTypeExclusive = l.Exclusive,
            ViewTypeId = l.ViewTypeId,
            MaintenanceStatusTypeId = l.MaintenanceStatusTypeId,
            MaintenanceStatus = r.MaintenanceStatusTypes.FirstOrDefault(t => t.Id == l.MaintenanceStatusTypeId)?.Name,
            LifeStyleTypeId = l.LifeStyleTypeId,
            Latitude = l.Latitude,
            Longitude = l.Longitude,
            ExceptionVisibilityRule = l.ExceptionVisibilityRule,
            HidePrice = l.HidePrice,
            DropPrice = l.PreviousPrices.Any(p => p > l.Price),
            Reserved = l.Reserved,
            Sold = l.Sold,
            CommissionRate = l.CommissionRate,
            CommissionAmount = Math.Round(l.Price * l.CommissionRate / 100m, 2),
            HasPermission = true,
            Errors = new List<string>(),
            ValidationMessages = new List<ValidationMessage>(),
        };
    }

    public static ListingDetail ToDetail(StoreData data, ListingRecord l, string origin, DateTime now)
    {
        var agent = data.User(l.AgentId);
        var agency = data.Agency(l.AgencyId);
        var r = data.ListingReferenceData;
        return new ListingDetail
        {
            ProspectId = l.Id,
            PropertyId = l.Id,
            MasterId = l.MasterId,
            ProspectStatusId = l.StatusId,
            TotalBedrooms = l.Bedrooms,
            TotalBathrooms = l.Bathrooms,
            TotalParkingSpaces = l.ParkingSpaces,
            BusinessTypeId = l.BusinessTypeId,
            BusinessTypeDescription = r.BusinessTypes.FirstOrDefault(t => t.Id == l.BusinessTypeId)?.Name,
            PropertyTypeDescription = r.PropertyTypes.FirstOrDefault(t => t.Id == l.PropertyTypeId)?.Name,
            PropertySubTypeDescription = r.PropertySubTypes.FirstOrDefault(t => t.Id == l.PropertySubTypeId)?.Name,
            Areas = new ListingDetailAreaModel { NetArea = l.AreaNet, GrossArea = l.AreaGross },
            Contract = new ListingDetailContractModel
            {
                Price = l.Price,
                ContractPrice = l.Price,
                Number = l.ContractNumber,
                ContractDate = ContractDate(l, now),
                ContractTypeExclusive = l.Exclusive,
                CommissionRate = l.CommissionRate,
                CommissionAmount = Math.Round(l.Price * l.CommissionRate / 100m, 2),
            },
            Title = new ListingDetailLanguageModel { PT = l.TitlePt, ES = l.TitleEs },
            Description = new ListingDetailLanguageModel { PT = l.DescriptionPt ?? string.Empty, ES = l.DescriptionEs ?? string.Empty },
            Address = new ListingDetailAddressModel
            {
                StreetName = l.StreetName,
                BuildingNumber = l.BuildingNumber,
                PostalCode = l.PostalCode,
                Locality = l.Locality,
                City = l.City,
                Latitude = l.Latitude,
                Longitude = l.Longitude,
                FullAddress = $"{l.StreetName} {l.BuildingNumber}, {l.PostalCode} {l.City}",
                AddressLocationFullName = l.AddressLocationFullName,
            },
            Agent = new ListingDetailAgentModel
            {
                AgentId = l.AgentId,
                AgentName = agent?.Name,
                EmailAddress = agent?.Email,
                AgentPhoto = agent == null || string.IsNullOrEmpty(agent.Picture) ? null : agent.Picture.StartsWith('/') ? origin + agent.Picture : agent.Picture,
            },
            Agency = new ListingDetailAgencyModel { AgencyId = l.AgencyId, AgencyName = agency?.Name, CommercialName = agency?.Name },
            SurroundingList = new List<ListingDetailSurroundingModel>(),
            MaintenanceStatus = new ListingDetailMaintenanceStatusModel
            {
                OverallStatusTypeDescription = r.MaintenanceStatusTypes.FirstOrDefault(t => t.Id == l.MaintenanceStatusTypeId)?.Name,
            },
            PhotoList = l.PhotoIds.Select((id, i) => new ListingDetailPhotoModel { Id = i + 1, Order = i + 1, PhotoUrl = PhotoUrl(origin, id), ThumbnailUrl = PhotoUrl(origin, id) }).ToList(),
            Stamps = new ListingDetailStampModel { HidePrice = l.HidePrice, Sold = l.Sold, Reserved = l.Reserved, DropPrice = l.PreviousPrices.Any(p => p > l.Price) },
            LifeStyleTypeDescription = r.LifeStyleTypes.FirstOrDefault(t => t.Id == l.LifeStyleTypeId)?.Name,
            ViewTypeDescription = r.ViewTypes.FirstOrDefault(t => t.Id == l.ViewTypeId)?.Name,
            OrientationTypeDescription = r.OrientationTypes.FirstOrDefault(t => t.Id == l.OrientationTypeId)?.Name,
            RoomTypeList = new List<RoomItem>(),
            EquipmentTypeList = r.AmenityTypes.Where(a => l.AmenityTypeIds.Contains(a.Id)).Select(a => a.Name).ToList(),
            ConstructionYear = l.ConstructionYear,
            PropertyBuilding = new PropertyBuildingCharacteristics { PropertyId = l.Id, ConstructionYear = l.ConstructionYear },
            OpenHouse = new ListingDetailOpenHouseModel(),
            CreatedDate = ContractDate(l, now).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            ListingDropPriceList = l.PreviousPrices.Select((p, i) => new ListingDropPriceModel { Price = p, Date = ContractDate(l, now).AddDays(i) }).ToList(),
            ListingVisitList = new List<ListingVisitModel>(),
            ListingProposalList = new List<ListingProposalModel>(),
        };
    }
}
