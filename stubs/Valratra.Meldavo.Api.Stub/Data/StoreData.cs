// Stand-in for the Meldavo back end: the records its in-memory store holds (deserialized from seed.json, then changed by writes).
using Valratra.Meldavo.SharedModel.Models.Permissions;
using Valratra.Meldavo.SharedModel.Models.Shortcut;

namespace Valratra.Meldavo.Api.Stub.Data;

/// <summary>
/// Everything the stand-in knows. seed.json has one property per list below (camelCase).
/// To add an area: add a list here, its seed records to seed.json, and an endpoint file that reads/writes it
/// through <see cref="Store.Read{T}"/> / <see cref="Store.Write{T}"/>.
/// </summary>
public class StoreData
{
    /// <summary>Culture used for messages when neither Accept-Language nor the user's locale has them.</summary>
    public string DefaultCulture { get; set; }

    /// <summary>Texts the API sends back (errors, validation messages), by culture, then by key.</summary>
    public Dictionary<string, Dictionary<string, string>> Messages { get; set; } = new();

    public List<MasterRecord> Masters { get; set; } = new();
    public List<AgencyRecord> Agencies { get; set; } = new();
    public List<TeamRecord> Teams { get; set; } = new();
    public List<RoleRecord> Roles { get; set; } = new();
    public List<UserRecord> Users { get; set; } = new();

    /// <summary>The menu tree: MenuList fields plus who may see each entry.</summary>
    public List<MenuNode> Menu { get; set; } = new();

    public FrontendConfig FrontendConfig { get; set; }

    /// <summary>Uploaded or seeded files, served back by GET /files/{id}.</summary>
    public List<FileRecord> Files { get; set; } = new();

    public List<PostRecord> Posts { get; set; } = new();
    public List<CommentRecord> Comments { get; set; } = new();

    public List<EventRecord> Events { get; set; } = new();
    public List<EventClickRecord> EventClicks { get; set; } = new();

    /// <summary>The shortcut catalogue (shared-model class as it is).</summary>
    public List<Shortcut> Shortcuts { get; set; } = new();

    /// <summary>Shortcuts a user chose, by user id; a user without an entry gets the defaults of the role.</summary>
    public Dictionary<string, List<ShortcutDefinition>> UserShortcuts { get; set; } = new();

    #region look-ups (call inside Store.Read/Write)

    public UserRecord User(string id) =>
        string.IsNullOrEmpty(id) ? null : Users.FirstOrDefault(u => string.Equals(u.Id, id, StringComparison.OrdinalIgnoreCase));

    public RoleRecord RoleByName(string name) =>
        Roles.FirstOrDefault(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));

    public RoleRecord RoleById(string id) =>
        Roles.FirstOrDefault(r => string.Equals(r.Id, id, StringComparison.OrdinalIgnoreCase));

    /// <summary>The user's first role (the one whose id goes into role_id).</summary>
    public RoleRecord MainRole(UserRecord user) => user?.Roles?.Select(RoleByName).FirstOrDefault(r => r != null);

    public IEnumerable<RoleRecord> RolesOf(UserRecord user) =>
        (user?.Roles ?? new List<string>()).Select(RoleByName).Where(r => r != null);

    public AgencyRecord Agency(int? id) => id == null ? null : Agencies.FirstOrDefault(a => a.Id == id);

    public MasterRecord Master(int id) => Masters.FirstOrDefault(m => m.Id == id);

    public TeamRecord Team(int? id) => id == null ? null : Teams.FirstOrDefault(t => t.Id == id);

    /// <summary>Permission codes of all the user's roles.</summary>
    public HashSet<string> PermissionsOf(UserRecord user) =>
        RolesOf(user).SelectMany(r => r.Permissions ?? new List<string>()).ToHashSet(StringComparer.OrdinalIgnoreCase);

    public bool IsSocialAdmin(UserRecord user) => RolesOf(user).Any(r => r.IsSocialAdmin);

    /// <summary>A new id for a list: above every id it holds or ever handed out, so a deleted record's id is not reused.</summary>
    public int NextId<T>(List<T> items, Func<T, int> id)
    {
        var key = typeof(T).FullName ?? typeof(T).Name;
        var next = Math.Max(items.Select(id).DefaultIfEmpty(0).Max(), _lastIds.GetValueOrDefault(key)) + 1;
        _lastIds[key] = next;
        return next;
    }

    private readonly Dictionary<string, int> _lastIds = new();

    #endregion

    // MLS, sellers' prospects, prospect media and contacts
    /// <summary>The lists the MLS filters and the reference-data look-ups offer.</summary>
    public ListingReferenceData ListingReferenceData { get; set; } = new();
    /// <summary>The prospects (properties on the market) shared in the MLS; a seller's prospects are those of their agent.</summary>
    public List<ListingRecord> Listings { get; set; } = new();
    /// <summary>The listings' photos (served anonymously at /listing-photos/{id}, like the files of /files).</summary>
    public List<FileRecord> ListingPhotoFiles { get; set; } = new();
    /// <summary>The buyers' businesses a listing can be associated with or sent to (MLS business search).</summary>
    public List<Valratra.Meldavo.SharedModel.Operations.BusinessSearch.BusinessSearchResult> BuyerBusinesses { get; set; } = new();
    public List<ListingFavoriteRecord> ListingFavorites { get; set; } = new();
    public List<ListingBusinessRecord> ListingBusinessAssociations { get; set; } = new();
    /// <summary>Listings sent to a buyer (the e-mail the back end would send, recorded).</summary>
    public List<ListingBusinessRecord> ListingsSentToClients { get; set; } = new();
    public List<VisibilityChangeRecord> VisibilityChanges { get; set; } = new();
    /// <summary>The agents' contacts (shared-model class as it is; InetUserId = the owner agent).</summary>
    public List<Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel> Contacts { get; set; } = new();
}

public class MasterRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Culture { get; set; }
}

public class AgencyRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public string Name { get; set; }
    public string City { get; set; }
    public bool Demo { get; set; }
}

public class TeamRecord
{
    public int Id { get; set; }
    public int AgencyId { get; set; }
    public string Name { get; set; }
}

public class RoleRecord
{
    /// <summary>Role GUID (the token's role_id, SocialRole.Id).</summary>
    public string Id { get; set; }
    /// <summary>Role name (the token's role, e.g. MasterOwner).</summary>
    public string Name { get; set; }
    /// <summary>Name shown in role pickers (SocialRole.Name).</summary>
    public string DisplayName { get; set; }
    public bool IsSocialAdmin { get; set; }
    public bool IsMaster { get; set; }
    public bool IsAdmin { get; set; }
    /// <summary>The role is a plain agent (ImpersonatedUser.IsAgent).</summary>
    public bool IsAgent { get; set; }
    public bool DisplayProfile { get; set; }
    public List<string> Permissions { get; set; } = new();
    public List<ShortcutDefinition> DefaultShortcuts { get; set; } = new();
}

public class UserRecord
{
    /// <summary>User GUID (the token's sub).</summary>
    public string Id { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    /// <summary>Picture URL; a path starting with "/" is made absolute with this server's origin.</summary>
    public string Picture { get; set; }
    /// <summary>Role names; the first is the main role.</summary>
    public List<string> Roles { get; set; } = new();
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public int? TeamId { get; set; }
    public bool MortgageBrokerEnabled { get; set; }
    public string Locale { get; set; }
    /// <summary>Id of the user this user is impersonating, if any.</summary>
    public string Impersonates { get; set; }
}

public class MenuNode : MenuItem
{
    /// <summary>Role names that see the entry; empty = everyone.</summary>
    public List<string> Roles { get; set; } = new();
    /// <summary>Only users with MortgageBrokerEnabled see the entry.</summary>
    public bool MortgageBrokerOnly { get; set; }
    public List<MenuNode> Childrens { get; set; } = new();
}

public class FileRecord
{
    public string Id { get; set; }
    public string FileName { get; set; }
    public string ContentType { get; set; }
    /// <summary>The bytes (base64 in seed.json).</summary>
    public byte[] Content { get; set; }
    public string UploadedBy { get; set; }
    public DateTime UploadedAt { get; set; }
}

public class PostRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public string AuthorId { get; set; }
    public string Text { get; set; }
    public DateTime? PublishDate { get; set; }
    /// <summary>Seed only: publish date as days before the server started.</summary>
    public double? PublishedDaysAgo { get; set; }
    public string VideoUrl { get; set; }
    public bool LikesEnabled { get; set; }
    public bool CommentsEnabled { get; set; }
    public bool Starred { get; set; }
    public bool Published { get; set; }
    public bool Disabled { get; set; }
    /// <summary>Ids of <see cref="FileRecord"/>s.</summary>
    public List<string> ImageIds { get; set; } = new();
    /// <summary>Role ids that see the post; empty = everyone.</summary>
    public List<string> Roles { get; set; } = new();
    /// <summary>User ids that like the post.</summary>
    public List<string> LikedBy { get; set; } = new();
}

public class CommentRecord
{
    public int Id { get; set; }
    public int PostId { get; set; }
    public string AuthorId { get; set; }
    public string Text { get; set; }
    public DateTime? Date { get; set; }
    /// <summary>Seed only: date as days before the server started.</summary>
    public double? DaysAgo { get; set; }
    public bool Moderated { get; set; }
}

public class EventRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    /// <summary>Seed only: start day relative to the day the server started, and time of day ("HH:mm").</summary>
    public int? StartInDays { get; set; }
    public string StartTime { get; set; }
    /// <summary>Seed only: end day relative to the day the server started, and time of day ("HH:mm").</summary>
    public int? EndInDays { get; set; }
    public string EndTime { get; set; }
    public string Title { get; set; }
    public string Local { get; set; }
    public DateTime? CreationDate { get; set; }
    public string Link { get; set; }
    public bool Disabled { get; set; }
    /// <summary>Role ids that see the event; empty = everyone.</summary>
    public List<string> Roles { get; set; } = new();
    public string CreatedBy { get; set; }
}

public class EventClickRecord
{
    public int EventId { get; set; }
    public string UserId { get; set; }
    public DateTime At { get; set; }
}

// MLS, sellers' prospects and prospect media

public class ListingReferenceData
{
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessBuyerType> BusinessTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType> PropertyTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertySubType> PropertySubTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.OrientationType> OrientationTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.ViewType> ViewTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.MaintenanceStatusType> MaintenanceStatusTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.LifeStyleType> LifeStyleTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType> AmenityTypes { get; set; } = new();
    /// <summary>Prospect states (id = ProspectStatusId).</summary>
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus> ProspectStatus { get; set; } = new();
}

public class ListingRecord
{
    /// <summary>The prospect id.</summary>
    public int Id { get; set; }
    public string ContractNumber { get; set; }
    public int MasterId { get; set; }
    public int AgencyId { get; set; }
    public string AgentId { get; set; }
    /// <summary>1 rent, 2 sale, 3 business transfer (BusinessBuyerType ids).</summary>
    public int BusinessTypeId { get; set; }
    public int PropertyTypeId { get; set; }
    public int? PropertySubTypeId { get; set; }
    public int StatusId { get; set; }
    public decimal Price { get; set; }
    public decimal CommissionRate { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public int? ParkingSpaces { get; set; }
    public decimal? AreaNet { get; set; }
    public decimal? AreaGross { get; set; }
    public string TitlePt { get; set; }
    public string TitleEs { get; set; }
    public string DescriptionPt { get; set; }
    public string StreetName { get; set; }
    public string BuildingNumber { get; set; }
    public string PostalCode { get; set; }
    public string Locality { get; set; }
    public string City { get; set; }
    /// <summary>Location path, e.g. "Lisboa, Lisboa, Avenidas Novas".</summary>
    public string AddressLocationFullName { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    /// <summary>Days between the contract and the start of the stand-in.</summary>
    public int ContractDaysAgo { get; set; }
    public int UpdatedDaysAgo { get; set; }
    public int? SoldDaysAgo { get; set; }
    public int? ConstructionYear { get; set; }
    public int? ViewTypeId { get; set; }
    public int? OrientationTypeId { get; set; }
    public int? MaintenanceStatusTypeId { get; set; }
    public int? LifeStyleTypeId { get; set; }
    public List<int> AmenityTypeIds { get; set; } = new();
    public bool Exclusive { get; set; }
    public bool InTransaction { get; set; }
    public bool Reserved { get; set; }
    public bool Sold { get; set; }
    public bool HidePrice { get; set; }
    /// <summary>Earlier prices, newest last (a drop shows in the history).</summary>
    public List<decimal> PreviousPrices { get; set; } = new();
    public bool? ExceptionVisibilityRule { get; set; }
    public int ContactId { get; set; }
    public string ContactName { get; set; }
    /// <summary>Ids of the photo files, in order.</summary>
    public List<string> PhotoIds { get; set; } = new();
}

public class ListingFavoriteRecord
{
    public string UserId { get; set; }
    public int ProspectId { get; set; }
    public DateTime At { get; set; }
}

public class ListingBusinessRecord
{
    public string UserId { get; set; }
    public int ProspectId { get; set; }
    public int ProspectBuyerId { get; set; }
    public DateTime At { get; set; }
}

public class VisibilityChangeRecord
{
    public string UserId { get; set; }
    public int ProspectId { get; set; }
    /// <summary>The new status, or null when the listing got a visibility exception.</summary>
    public int? StatusId { get; set; }
    public DateTime At { get; set; }
}
