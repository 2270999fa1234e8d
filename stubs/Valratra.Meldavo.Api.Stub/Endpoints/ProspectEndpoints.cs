// Stand-in for the Meldavo back end: prospects (IProspectsService V2) — sellers' prospect list and detail, the photos as one zip, the visibility rule change.
using System.Globalization;
using System.IO.Compression;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Prospects;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Prospect;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class ProspectEndpoints
{
    public static IEndpointRouteBuilder MapProspectEndpoints(this IEndpointRouteBuilder app)
    {
        // [Get("/Prospect/v2/Prospect")] Task<BaseListResponse<ProspectListItem>> List([Query] ListProspectsRequest request);
        // The prospects of the caller's network, narrowed by agent, agency, contract/contact/title text; newest contract first.
        app.MapGet("/Prospect/v2/Prospect", (HttpContext context, Store store, string agentId, int? searchAgencyId, string searchKey, string contractNumber) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<ProspectListItem>>(problems);
            }
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            return store.Read(data =>
            {
                var found = MlsEndpoints.Visible(data, data.User(userId), 2);
                if (!string.IsNullOrWhiteSpace(agentId)) found = found.Where(l => string.Equals(l.AgentId, agentId, StringComparison.OrdinalIgnoreCase));
                if (searchAgencyId is > 0) found = found.Where(l => l.AgencyId == searchAgencyId);
                if (!string.IsNullOrWhiteSpace(contractNumber)) found = found.Where(l => Has(l.ContractNumber, contractNumber));
                if (!string.IsNullOrWhiteSpace(searchKey))
                    found = found.Where(l => Has(l.ContractNumber, searchKey) || Has(l.ContactName, searchKey) || Has(l.TitlePt, searchKey) || Has(l.AddressLocationFullName, searchKey));
                return Respond.Page(found.OrderBy(l => l.ContractDaysAgo).ThenBy(l => l.Id).Select(l => ToListItem(data, l, origin)), page);
            });
        });

        // [Get("/Prospect/v2/Prospect/{id}")] Task<BaseResponse<ProspectDetail>> Detail(int id);
        app.MapGet("/Prospect/v2/Prospect/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var detail = store.Read(data =>
            {
                var listing = MlsEndpoints.Visible(data, data.User(userId), 2).FirstOrDefault(l => l.Id == id);
                return listing == null ? null : ToDetail(data, listing, origin);
            });
            return detail == null ? Respond.NotFound<BaseResponse<ProspectDetail>>(context.Text("listing.notFound", id)) : Respond.Ok(detail);
        });

        // [Get("/Prospect/v2/Prospect/{id}/DownloadProspectPhotos")] Task<BaseResponse<DownloadProspectPhotoResponse>> DownloadProspectPhotos(int id);
        // One zip of the prospect's photo files; it is kept as a file, so ZipUrl serves the same bytes.
        app.MapGet("/Prospect/v2/Prospect/{id:int}/DownloadProspectPhotos", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var result = store.Write(data =>
            {
                var listing = MlsEndpoints.Visible(data, data.User(userId), 2).FirstOrDefault(l => l.Id == id);
                if (listing == null)
                {
                    return null;
                }
                var photos = listing.PhotoIds.Select(pid => data.ListingPhotoFiles.FirstOrDefault(f => f.Id == pid)).Where(f => f != null).ToList();
                using var buffer = new MemoryStream();
                using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
                {
                    foreach (var (photo, i) in photos.Select((p, i) => (p, i)))
                    {
                        var entry = zip.CreateEntry($"{i + 1:00}-{photo.FileName}");
                        using var stream = entry.Open();
                        stream.Write(photo.Content);
                    }
                }
                var file = new FileRecord
                {
                    Id = Guid.NewGuid().ToString("N"),
                    FileName = $"{listing.ContractNumber}.zip",
                    ContentType = "application/zip",
                    Content = buffer.ToArray(),
                    UploadedBy = userId,
                    UploadedAt = DateTime.Now,
                };
                data.Files.Add(file);
                return new DownloadProspectPhotoResponse
                {
                    ZipUrl = FileEndpoints.Url(origin, file.Id),
                    File = new FileInformationModel
                    {
                        FileName = file.FileName,
                        OriginalFileName = file.FileName,
                        ContentType = file.ContentType,
                        ContentLength = file.Content.Length,
                        File = file.Content,
                    },
                };
            });
            return result == null
                ? Respond.NotFound<BaseResponse<DownloadProspectPhotoResponse>>(context.Text("listing.notFound", id))
                : Respond.Ok(result);
        });

        // [Get("/Prospect/v3/Prospect/{number}/{statusId}/ChangePropertyVisibilityRule")] Task<BaseResponse<int>> ChangePropertyVisibilityRule(string number, int? statusId);
        // By contract number in the caller's network: a status above 0 becomes the prospect's status, else the listing gets a
        // visibility exception. Answers the prospect id, or 0 when no prospect has that number.
        app.MapGet("/Prospect/v3/Prospect/{number}/{statusId}/ChangePropertyVisibilityRule", (string number, string statusId, HttpContext context, Store store) =>
        {
            int? status = int.TryParse(statusId, NumberStyles.Integer, CultureInfo.InvariantCulture, out var s) && s > 0 ? s : null;
            if (status != null && store.Read(data => data.ListingReferenceData.ProspectStatus.All(p => p.Id != status)))
            {
                return Respond.Invalid<BaseResponse<int>>(Respond.Validation("statusId", context.Text("prospect.unknownStatus", status)));
            }
            var userId = context.UserId();
            var id = store.Write(data =>
            {
                var listing = MlsEndpoints.Visible(data, data.User(userId), 2)
                    .FirstOrDefault(l => string.Equals(l.ContractNumber, number?.Trim(), StringComparison.OrdinalIgnoreCase));
                if (listing == null)
                {
                    return 0;
                }
                if (status != null)
                {
                    listing.StatusId = status.Value;
                }
                else
                {
                    listing.ExceptionVisibilityRule = true;
                }
                data.VisibilityChanges.Add(new VisibilityChangeRecord { UserId = userId, ProspectId = listing.Id, StatusId = status, At = DateTime.Now });
                return listing.Id;
            });
            return Respond.Ok(id);
        });

        return app;
    }

    private static bool Has(string value, string part) => value != null && value.Contains(part.Trim(), StringComparison.OrdinalIgnoreCase);

    private static string Status(StoreData data, int id) => data.ListingReferenceData.ProspectStatus.FirstOrDefault(p => p.Id == id)?.Name;

    private static ProspectAddress Address(ListingRecord l) => new()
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
    };

    private static ProspectListItem ToListItem(StoreData data, ListingRecord l, string origin)
    {
        var r = data.ListingReferenceData;
        return new ProspectListItem
        {
            ProspectId = l.Id,
            Photo = l.PhotoIds.Count > 0 ? MlsEndpoints.PhotoUrl(origin, l.PhotoIds[0]) : null,
            BusinessTypeName = r.BusinessTypes.FirstOrDefault(t => t.Id == l.BusinessTypeId)?.Name,
            PropertyTypeDesc = r.PropertyTypes.FirstOrDefault(t => t.Id == l.PropertyTypeId)?.Name,
            ContractNumber = l.ContractNumber,
            ProspectStatus = Status(data, l.StatusId),
            ProspectStatusId = l.StatusId,
            AgentId = l.AgentId,
            AgentName = data.User(l.AgentId)?.Name,
            AgencyId = l.AgencyId,
            AgencyName = data.Agency(l.AgencyId)?.Name,
            ContactId = l.ContactId,
            ContactName = l.ContactName,
            Address = Address(l),
            Price = l.Price,
            TitlePt = l.TitlePt,
            TitleEs = l.TitleEs,
        };
    }

    private static ProspectDetail ToDetail(StoreData data, ListingRecord l, string origin)
    {
        var r = data.ListingReferenceData;
        var agent = data.User(l.AgentId);
        return new ProspectDetail
        {
            ProspectId = l.Id,
            Price = l.Price,
            CommissionRate = l.CommissionRate,
            CommissionAmount = Math.Round(l.Price * l.CommissionRate / 100m, 2),
            TitlePt = l.TitlePt,
            TitleEs = l.TitleEs,
            PropertyDescription = l.DescriptionPt,
            BusinessTypeName = r.BusinessTypes.FirstOrDefault(t => t.Id == l.BusinessTypeId)?.Name,
            PropertyTypeId = l.PropertyTypeId.ToString(CultureInfo.InvariantCulture),
            PropertyTypeDesc = r.PropertyTypes.FirstOrDefault(t => t.Id == l.PropertyTypeId)?.Name,
            PropertySubTypeId = l.PropertySubTypeId?.ToString(CultureInfo.InvariantCulture),
            PropertySubTypeDesc = r.PropertySubTypes.FirstOrDefault(t => t.Id == l.PropertySubTypeId)?.Name,
            ContractNumber = l.ContractNumber,
            ContactId = l.ContactId,
            ProspectStatus = Status(data, l.StatusId),
            ProspectStatusId = l.StatusId.ToString(CultureInfo.InvariantCulture),
            AgentId = l.AgentId,
            AgentName = agent?.Name,
            AgentEmail = agent?.Email,
            AgencyId = l.AgencyId,
            AgencyName = data.Agency(l.AgencyId)?.Name,
            Address = Address(l),
            PropertyGrossArea = l.AreaGross,
            PropertyNetArea = l.AreaNet,
            PropertyTotalBedrooms = l.Bedrooms,
            PropertyTotalWc = l.Bathrooms,
            PropertyParkingSpaces = l.ParkingSpaces,
            PropertyBuildingConstructionYear = l.ConstructionYear,
            Photos = l.PhotoIds.Select((id, i) => new ProspectPhoto { OrderNumber = i + 1, PhotoUrl = MlsEndpoints.PhotoUrl(origin, id) }).ToList(),
            Amenities = r.AmenityTypes.Where(a => l.AmenityTypeIds.Contains(a.Id))
                .Select(a => new ProspectAmenity { Id = a.Id, ProspectId = l.Id, AmenityTypeId = a.Id, AmenityTypeName = a.Name }).ToList(),
        };
    }
}
