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

    // Mortgage brokers
    /// <summary>Texts of the MB endpoints (e-mail subjects, alerts, failures), by culture, then by key (as Messages).</summary>
    public Dictionary<string, Dictionary<string, string>> MbMessages { get; set; } = new();
    /// <summary>Figures the mortgage calculators use (rates, limits, taxes), as a back end would read them from its configuration.</summary>
    public MbSettings MbSettings { get; set; } = new();
    /// <summary>The process statuses (ProspectMortgageBrokerStatusType ids) and the names the pages show.</summary>
    public List<MbNamedItem> MbStatuses { get; set; } = new();
    /// <summary>Named lists of the MB type pickers: purchaseTypes, loanTypes, propertyLocations, goalTypes, commissionMonthTypes.</summary>
    public Dictionary<string, List<MbNamedItem>> MbTypes { get; set; } = new();
    public List<MbBankRecord> MbBanks { get; set; } = new();
    public List<SharedModel.Models.MortgageBroker.ProspectMortgageBrokerClosingReasonsItem> MbClosingReasons { get; set; } = new();
    /// <summary>Reference data lists the MB pages load (countries, documentTypes, contactTypes, ...), by list name.</summary>
    public Dictionary<string, List<MbReferenceItem>> MbReferenceData { get; set; } = new();
    /// <summary>The clients (general contacts) the MB pages create, search and change.</summary>
    public List<SharedModel.Operations.Contact.ContactModel> MbContacts { get; set; } = new();
    public List<MbProcessRecord> MbProcesses { get; set; } = new();
    public List<MbBankSimulationRecord> MbBankSimulations { get; set; } = new();
    public List<MbBankResponseRecord> MbBankResponses { get; set; } = new();
    /// <summary>Quick simulations of the simulator page.</summary>
    public List<MbQuickSimulationRecord> MbQuickSimulations { get; set; } = new();
    /// <summary>E-mails the MB actions asked for (recorded, not sent).</summary>
    public List<MbEmailRecord> MbEmails { get; set; } = new();
    public List<MbTaskRecord> MbTasks { get; set; } = new();
    /// <summary>The banks a master works with and their reference rates (the comparison uses these).</summary>
    public List<SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem> MbBankRates { get; set; } = new();
    /// <summary>Per master: taxes and limits of the simulations (override mbSettings).</summary>
    public List<SharedModel.Models.MortgageBroker.ProspectMortgageBrokerConfigItem> MbConfigs { get; set; } = new();
    public List<SharedModel.Operations.MortgageBroker.Agency.ProspectMortgageBrokerAgencyConfigItem> MbAgencyConfigs { get; set; } = new();
    public List<SharedModel.Operations.MortgageBroker.Commissions.SaveProspectMortgageBrokerCommissionsRequest> MbCommissions { get; set; } = new();
    /// <summary>Documents asked at each notification step, and whether each is required.</summary>
    public List<SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest> MbRequiredDocuments { get; set; } = new();
    /// <summary>Users who see all their agency's processes.</summary>
    public List<string> MbAllProspectAccess { get; set; } = new();
    public List<SharedModel.Operations.MortgageBroker.CreditIntermediary.RegisterProspectMortgageBrokerCreditIntermediaryRequest> MbCreditIntermediaries { get; set; } = new();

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

// Mortgage brokers
public class MbSettings
{
    public decimal Euribor { get; set; }
    public int MaxAgeAtLoanEnd { get; set; }
    public int MaxLoanYears { get; set; }
    /// <summary>Largest share of the monthly income the installments may take (percent).</summary>
    public decimal MaxDsti { get; set; }
    /// <summary>Largest loan as a percent of the property value, by purchase type id.</summary>
    public Dictionary<string, decimal> MaxFinancingPercentByPurchaseType { get; set; } = new();
    public decimal StampTaxCreditUsePercent { get; set; }
    public decimal StampTaxBuySellPercent { get; set; }
    public decimal MunicipalTaxPercent { get; set; }
    /// <summary>The broker's commission, percent of the amount the bank approved.</summary>
    public decimal CommissionPercent { get; set; }
    /// <summary>Where the e-mails to clients link to (the client's anonymous page).</summary>
    public string ClientPageUrl { get; set; }
}

public class MbNamedItem
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string ResourceKeyName { get; set; }
}

public class MbReferenceItem
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string ResourceKeyName { get; set; }
    public string ProspectType { get; set; }
}

public class MbBankRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public string Name { get; set; }
    public int Order { get; set; }
    public string LogoImage { get; set; }
    /// <summary>Spread over the Euribor of a variable rate (percent).</summary>
    public decimal Spread { get; set; }
    /// <summary>Life and multi-risk insurance, monthly, as a percent of the loan.</summary>
    public decimal LifeInsurancePercent { get; set; }
    public decimal MultiriskInsurancePercent { get; set; }
    public decimal ExpensesStartProcess { get; set; }
    public decimal ExpensesValuation { get; set; }
    public decimal ExpensesContracting { get; set; }
    /// <summary>Largest loan the bank grants as a percent of the property value.</summary>
    public decimal MaxFinancingPercent { get; set; }
    public bool SignedContract { get; set; }
}

public class MbProcessRecord
{
    public int Id { get; set; }
    /// <summary>The client's link to the process (anonymous pages).</summary>
    public string Guid { get; set; }
    public string UserId { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public int ContactId { get; set; }
    public int? SimulationId { get; set; }
    public int StatusId { get; set; }
    public string ProcessOwnerId { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public int? ProspectBuyerId { get; set; }
    public DateTime? ScheduleDate { get; set; }
    public string ContractRealizationAddress { get; set; }
    public DateTime? RealizationDate { get; set; }
    public string RealizationFileId { get; set; }
    public int? CloseReasonId { get; set; }
    public string CloseNotes { get; set; }
    public DateTime? ClosedDate { get; set; }
    public int? CommissionMonthsAhead { get; set; }
    public decimal? TotalMortgageValueApprovedByBank { get; set; }
    public decimal? CommissionValue { get; set; }
    public decimal? CommissionPercentage { get; set; }
    public List<MbProcessContactRecord> Contacts { get; set; } = new();
    public List<MbDocumentRecord> Documents { get; set; } = new();
    public SharedModel.Models.MortgageBroker.ProspectMortgageBrokerEvaluation Evaluation { get; set; }
    public List<SharedModel.Models.MortgageBroker.ProspectMortgageBrokerNotifications> Notifications { get; set; } = new();
}

public class MbProcessContactRecord
{
    public int Id { get; set; }
    public int ContactId { get; set; }
    /// <summary>1 holder, 2 guarantor.</summary>
    public int ContactType { get; set; }
    public bool IsMain { get; set; }
    public double? MonthlyIncome { get; set; }
}

public class MbDocumentRecord
{
    public int Id { get; set; }
    public int? ContactId { get; set; }
    public int? DocumentTypeId { get; set; }
    public string FileId { get; set; }
}

public class MbBankSimulationRecord
{
    public int Id { get; set; }
    public string UserId { get; set; }
    public int MasterId { get; set; }
    public DateTime CreatedDate { get; set; }
    /// <summary>The figures as the feasibility page sent them.</summary>
    public SharedModel.Operations.MortgageBroker.BankSimulation.UpdateProspectMortgageBrokerBankSimulationRequest Request { get; set; }
    public List<SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem> Comparison { get; set; } = new();
}

public class MbBankResponseRecord
{
    public int Id { get; set; }
    public int SimulationId { get; set; }
    public int ComparisonId { get; set; }
    public int BankId { get; set; }
    public string UserId { get; set; }
    public DateTime CreatedDate { get; set; }
    public SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem Item { get; set; }
}

public class MbQuickSimulationRecord
{
    public int Id { get; set; }
    public string UserId { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public DateTime CreatedDate { get; set; }
    public SharedModel.Operations.MortgageBroker.Simulation.UpdateProspectMortgageBrokerSimulationRequest Request { get; set; }
    public SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSimulationItem Result { get; set; }
}

public class MbEmailRecord
{
    public int Id { get; set; }
    public int ProspectMortgageBrokerId { get; set; }
    /// <summary>Kind of e-mail (rgpd, documents, collectDocumentation, evaluation, schedule, deed); its subject text comes from messages.</summary>
    public string Kind { get; set; }
    public int? ContactId { get; set; }
    public string Email { get; set; }
    public string RecipientType { get; set; }
    public string Body { get; set; }
    public List<int> DocumentTypeIds { get; set; } = new();
    public string SentBy { get; set; }
    public DateTime SendDate { get; set; }
    public string Error { get; set; }
}

public class MbTaskRecord
{
    public int Id { get; set; }
    public int? ProspectMortgageId { get; set; }
    public int? ContactId { get; set; }
    public string Task { get; set; }
    public string Note { get; set; }
    public DateTime? EstimatedStartDate { get; set; }
    public DateTime? EstimatedEndDate { get; set; }
    public DateTime? CompletedDate { get; set; }
    public int? TypeId { get; set; }
    public string UserId { get; set; }
}
