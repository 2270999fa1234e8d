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

    // Templates
    /// <summary>The folders and files the file-manager template (/Templates/Buyers/FileManager) browses.</summary>
    public List<SampleFileRecord> SampleFiles { get; set; } = new();
    // Buyers: prospect buyers, the properties they visit and propose on, visits, proposals, transactions
    public List<ProspectBuyerRecord> ProspectBuyers { get; set; } = new();
    public List<BuyerPropertyRecord> BuyerProperties { get; set; } = new();
    public List<VisitRecord> Visits { get; set; } = new();
    public List<ProposalRecord> Proposals { get; set; } = new();
    public List<ProposalCommentRecord> ProposalComments { get; set; } = new();
    public List<BuyerTransactionRecord> BuyerTransactions { get; set; } = new();
    /// <summary>Names of the visit, proposal and transaction states, by id.</summary>
    public List<BuyersStateRecord> VisitStates { get; set; } = new();
    public List<BuyersStateRecord> ProposalStates { get; set; } = new();
    public List<BuyersStateRecord> TransactionStates { get; set; } = new();
    /// <summary>The buyers area's texts, merged into <see cref="Messages"/> at start.</summary>
    public Dictionary<string, Dictionary<string, string>> BuyersMessages { get; set; } = new();
    // Compliance, closing reports, leads

    /// <summary>Texts of these areas, by culture then key (seed "areaMessages"); joined into <see cref="Messages"/> as they are read.</summary>
    public Dictionary<string, Dictionary<string, string>> AreaMessages
    {
        get => null;
        set
        {
            foreach (var (culture, texts) in value ?? new())
            {
                if (!Messages.TryGetValue(culture, out var known))
                {
                    Messages[culture] = known = new Dictionary<string, string>();
                }
                foreach (var (key, text) in texts)
                {
                    known[key] = text;
                }
            }
        }
    }

    /// <summary>The agents compliance knows (the network's agents, not only the CRM's users).</summary>
    public List<ComplianceAgentRecord> ComplianceAgents { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.UserAgencyChange.UserAgencyChangeTypeModel> AgencyChangeTypes { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.UserAgencyChange.IdentityDocumentTypeModel> IdentityDocumentTypes { get; set; } = new();
    public List<AgencyChangeRecord> AgencyChanges { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.AgentAwards.AgentAwardTypeModel> AwardTypes { get; set; } = new();
    public List<AgentAwardRecord> AgentAwards { get; set; } = new();
    public List<Valratra.Meldavo.SharedModel.Models.AgentTrainings.AgentTrainingTypeModel> TrainingTypes { get; set; } = new();
    public List<AgentTrainingRecord> AgentTrainings { get; set; } = new();
    public List<AgentIncidentRecord> AgentIncidents { get; set; } = new();
    public List<AgentPenaltyRecord> AgentPenalties { get; set; } = new();
    public List<AgentProductionRecord> AgentProduction { get; set; } = new();
    /// <summary>Transfers requested through VerifyTransfer.</summary>
    public List<AgentTransferRecord> AgentTransfers { get; set; } = new();

    public List<ClosingReportRecord> ClosingReports { get; set; } = new();
    /// <summary>From this day of the month on, pending closing reports block the user.</summary>
    public int ClosingReportDayToBlockUser { get; set; } = 1;

    public List<LeadSourceRecord> LeadSources { get; set; } = new();
    public List<LeadProspectRecord> LeadProspects { get; set; } = new();
    public List<LeadRecord> Leads { get; set; } = new();
    /// <summary>Colours given to ranked figures (top agencies, CasaYes exclusivity), in rank order.</summary>
    public List<string> LeadChartColors { get; set; } = new();

    public ComplianceAgentRecord ComplianceAgent(string id) =>
        string.IsNullOrEmpty(id) ? null : ComplianceAgents.FirstOrDefault(a => string.Equals(a.Id, id, StringComparison.OrdinalIgnoreCase));
    // Ranking
    /// <summary>Agents who only take part in rankings (no sign-in); the seeded users take part as themselves.</summary>
    public List<RankingAgentRecord> RankingAgents { get; set; } = new();
    /// <summary>Teams as the rankings see them (leader, image); ids may repeat those of <see cref="Teams"/>.</summary>
    public List<RankingTeamRecord> RankingTeams { get; set; } = new();
    /// <summary>Agencies' ranking image and opening.</summary>
    public List<RankingAgencyRecord> RankingAgencies { get; set; } = new();
    public List<RankingGroupRecord> RankingGroups { get; set; } = new();
    public List<RankingTransactionRecord> RankingTransactions { get; set; } = new();
    public List<RankingListingRecord> RankingListings { get; set; } = new();
    public List<RankingMortgageLoanRecord> RankingMortgageLoans { get; set; } = new();
    public List<RankingAwardRecord> RankingAwards { get; set; } = new();
    public List<RankingGoalRecord> RankingGoals { get; set; } = new();
    /// <summary>The last published ranking is of the month this many months before the start.</summary>
    public int RankingPublishedMonthsAgo { get; set; }
    /// <summary>The ranking texts, by culture then key; joined into <see cref="Messages"/> when the endpoints are mapped.</summary>
    public Dictionary<string, Dictionary<string, string>> RankingMessages { get; set; } = new();
    // Marketplace: events and tickets, partner tools (Adene, Catastro, Norravex, Casafari), the generic importer

    /// <summary>Texts of the marketplace answers, by culture then key; joined into <see cref="Messages"/> at start.</summary>
    public Dictionary<string, Dictionary<string, string>> MarketplaceMessages { get; set; } = new();

    /// <summary>The partner links the marketplace page shows (name, URL).</summary>
    public List<Valratra.Meldavo.SharedModel.Models.Marketplace.MarketplaceLinkList> MarketplaceLinks { get; set; } = new();

    public List<MasterEventRecord> MasterEvents { get; set; } = new();

    /// <summary>Tickets bought, one per seat, with the person it is assigned to.</summary>
    public List<EventTicketSaleRecord> EventTicketSales { get; set; } = new();

    /// <summary>Energy certificates the Adene look-up finds, by SCE number.</summary>
    public List<Valratra.Meldavo.SharedModel.Models.Adene.AdeneConfidencialResult> AdeneCertificates { get; set; } = new();

    /// <summary>Parcels the Catastro look-up finds, by cadastral reference.</summary>
    public List<CatastroParcelRecord> CatastroParcels { get; set; } = new();

    public List<CasafariLeadRecord> CasafariLeads { get; set; } = new();

    /// <summary>How many FSBO leads a user may take a day.</summary>
    public int CasafariMaxLeadPerDay { get; set; }

    /// <summary>Contacts made from the FSBO leads users took.</summary>
    public List<CasafariContactRecord> CasafariContacts { get; set; } = new();

    /// <summary>Business and property types the partner tools offer for a new prospect.</summary>
    public List<Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType> MarketplaceBusinessTypes { get; set; } = new();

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

public class SampleFileRecord
{
    /// <summary>The folder holding the entry, "/" or "/Name/.../".</summary>
    public string Folder { get; set; }
    public string Name { get; set; }
    public bool IsFile { get; set; }
    /// <summary>The bytes of a file (base64 in seed.json).</summary>
    public byte[] Content { get; set; }
    public DateTime DateModified { get; set; }
}

// Buyers
public class ProspectBuyerRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    /// <summary>The buyer's agent (user id).</summary>
    public string AgentId { get; set; }
    public string ContactName { get; set; }
    /// <summary>The buyer's contact (mortgage processes find their holder's buyers by it).</summary>
    public int? ContactId { get; set; }
}

public class BuyerPropertyRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    /// <summary>The seller's agent (user id).</summary>
    public string AgentId { get; set; }
    public string Title { get; set; }
    public string ContractNumber { get; set; }
    public string BusinessTypeId { get; set; }
    public string Photo { get; set; }
    public string SellerName { get; set; }
    public decimal? Price { get; set; }
    public decimal? CommissionRate { get; set; }
    public decimal? GrossArea { get; set; }
    public decimal? NetArea { get; set; }
    public int? Rooms { get; set; }
    public string StreetName { get; set; }
    public string BuildingNumber { get; set; }
    public string PostalCode { get; set; }
    public string Locality { get; set; }
    public string City { get; set; }
}

public class VisitRecord
{
    public int Id { get; set; }
    public int ProspectBuyerId { get; set; }
    public int ProspectId { get; set; }
    public DateTime? VisitDate { get; set; }
    /// <summary>Seed only: day relative to the start and time of day ("HH:mm").</summary>
    public int? VisitInDays { get; set; }
    public string VisitTime { get; set; }
    public int StateId { get; set; }
    public bool IsVirtual { get; set; }
    public string CreatedBy { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string FeedbackLikeDescription { get; set; }
    public string FeedbackUnlikeDescription { get; set; }
    public string FeedbackComments { get; set; }
    public int? ClassificationArea { get; set; }
    public int? ClassificationFinishes { get; set; }
    public int? ClassificationLocation { get; set; }
    public int? ClassificationPresentation { get; set; }
    public int? ClassificationPrice { get; set; }
    public int? ClassificationGlobal { get; set; }
    public bool? Purchase { get; set; }
}

public class ProposalRecord
{
    public int Id { get; set; }
    public int ProspectBuyerId { get; set; }
    public int ProspectId { get; set; }
    public decimal ProposedValue { get; set; }
    public bool? HasFinancing { get; set; }
    public decimal? FinancedValue { get; set; }
    public decimal? GuaranteeValue { get; set; }
    public decimal? ValueDueAtContract { get; set; }
    public decimal? ValueDueAtConclusion { get; set; }
    public string AdditionalConditions { get; set; }
    public DateTime? ExpectedCPCVDate { get; set; }
    public DateTime? ExpectedNotaryDate { get; set; }
    public int StatusId { get; set; }
    public DateTime? StatusDate { get; set; }
    public string CreatedBy { get; set; }
    public DateTime? CreatedDate { get; set; }
    /// <summary>Seed only: created this many days before the start.</summary>
    public int? CreatedDaysAgo { get; set; }
    public decimal? CounterProposedValue { get; set; }
    public decimal? CounterValueDueAtContract { get; set; }
    public decimal? CounterValueDueAtConclusion { get; set; }
    public DateTime? CounterNotaryDate { get; set; }
    public string DecidedBy { get; set; }
    public string DecisionObservations { get; set; }
}

public class ProposalCommentRecord
{
    public int Id { get; set; }
    public int ProposalId { get; set; }
    public string UserId { get; set; }
    public string Note { get; set; }
    public DateTime? CreatedDate { get; set; }
}

public class BuyerTransactionRecord
{
    public int Id { get; set; }
    public int ProposalId { get; set; }
    public int StatusId { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? ContractDate { get; set; }
    public DateTime? NotaryDate { get; set; }
    /// <summary>Seed only: contract and notary days relative to the start.</summary>
    public int? ContractInDays { get; set; }
    public int? NotaryInDays { get; set; }
    public bool? WasNotaryDone { get; set; }
    public bool? WasNotaryRescheduled { get; set; }
    public DateTime? RescheduleNotaryDate { get; set; }
    public string JustificationText { get; set; }
    /// <summary>Id of the <see cref="FileRecord"/> sent as justification.</summary>
    public string JustificationFileId { get; set; }
    public string ReportedBy { get; set; }
}

public class BuyersStateRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string ResourceKey { get; set; }
}

// Compliance, closing reports, leads

public class ComplianceAgentRecord
{
    /// <summary>The agent's user id (InetUserId).</summary>
    public string Id { get; set; }
    public string Name { get; set; }
    public string TaxNumber { get; set; }
    public string Email { get; set; }
    public string Picture { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public int? IdentityDocumentTypeId { get; set; }
    public string IdentityNumber { get; set; }
    public DateTime? JobStartDate { get; set; }
}

public class AgencyChangeRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public int AgencyId { get; set; }
    public int ChangeTypeId { get; set; }
    public DateTime? Date { get; set; }
}

public class AgentAwardRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public int AwardTypeId { get; set; }
    public int AwardYear { get; set; }
}

public class AgentTrainingRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public int TrainingTypeId { get; set; }
    public DateTime? Date { get; set; }
}

public class AgentIncidentRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public DateTime? Date { get; set; }
    public string Description { get; set; }
}

public class AgentPenaltyRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public DateTime? Date { get; set; }
    public decimal Points { get; set; }
    public string Reason { get; set; }
}

public class AgentProductionRecord
{
    public string AgentId { get; set; }
    /// <summary>The month, counted back from the month the server started (0 = this month).</summary>
    public int MonthsAgo { get; set; }
    public decimal Amount { get; set; }
}

public class AgentTransferRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public int? FromAgencyId { get; set; }
    public int ToAgencyId { get; set; }
    public string RequestedBy { get; set; }
    public DateTime RequestedAt { get; set; }
}

public class ClosingReportRecord
{
    public int Id { get; set; }
    public int AgencyId { get; set; }
    /// <summary>The month reported, counted back from the month the server started (1 = last month).</summary>
    public int MonthsAgo { get; set; }
    public string ReportUrl { get; set; }
    public bool Sent { get; set; }
}

public class LeadSourceRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Color { get; set; }
}

public class LeadProspectRecord
{
    public int Id { get; set; }
    public string ContractNumber { get; set; }
    public string Photo { get; set; }
    /// <summary>A <see cref="ComplianceAgentRecord"/> id.</summary>
    public string AgentId { get; set; }
    public int AgencyId { get; set; }
    public DateTime? StartDate { get; set; }
    /// <summary>Days the prospect has been exclusive to CasaYes (null: not exclusive).</summary>
    public int? CasaYesExclusiveDays { get; set; }
}

public class LeadRecord
{
    public int Id { get; set; }
    public int SourceId { get; set; }
    public int ProspectId { get; set; }
    /// <summary>When the lead came in; seed: DaysAgo + Time instead.</summary>
    public DateTime? Date { get; set; }
    public int? DaysAgo { get; set; }
    public string Time { get; set; }
    /// <summary>The lead is a buyer who was a client before.</summary>
    public bool FormerClientBuyer { get; set; }
}

public class RankingAgentRecord
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Picture { get; set; }
    public int MasterId { get; set; }
    public int? AgencyId { get; set; }
    public int? TeamId { get; set; }
}

public class RankingTeamRecord
{
    public int Id { get; set; }
    public int AgencyId { get; set; }
    /// <summary>Name; empty takes the name of the team with the same id in Teams.</summary>
    public string Name { get; set; }
    public string Image { get; set; }
    /// <summary>Id of the user or ranking agent who leads the team.</summary>
    public string LeaderId { get; set; }
}

public class RankingAgencyRecord
{
    public int AgencyId { get; set; }
    public string Image { get; set; }
    /// <summary>Seed: days before the start the agency opened ("Abri" ranks the agencies opened in the last year).</summary>
    public int OpenedDaysAgo { get; set; }
}

public class RankingGroupRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Image { get; set; }
    public List<int> AgencyIds { get; set; } = new();
}

/// <summary>A sale or rental an agent made: its price, the commission it brings (production) and whether the deed is done.</summary>
public class RankingTransactionRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    /// <summary>Days before the start; the date is counted from the day the store was seeded.</summary>
    public int DaysAgo { get; set; }
    public decimal Price { get; set; }
    public decimal Commission { get; set; }
    public bool Closed { get; set; }
}

public class RankingListingRecord
{
    public int Id { get; set; }
    public string AgentId { get; set; }
    public bool Active { get; set; }
}

public class RankingMortgageLoanRecord
{
    public int Id { get; set; }
    /// <summary>The credit consultant who handles it.</summary>
    public string ConsultantId { get; set; }
    public int DaysAgo { get; set; }
    public decimal Amount { get; set; }
    public decimal Commission { get; set; }
    public bool Finished { get; set; }
}

public class RankingAwardRecord
{
    public Valratra.Meldavo.SharedModel.Operations.Ranking.RankingAwardProfile Profile { get; set; }
    public string Name { get; set; }
    public string ImageUrl { get; set; }
    public decimal MinimumProduction { get; set; }
    public decimal MinimumUnits { get; set; }
    public int Order { get; set; }
}

public class RankingGoalRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public decimal MinimumProduction { get; set; }
    public int MinimumUnits { get; set; }
}

// Marketplace records

public class MasterEventRecord
{
    public int Id { get; set; }
    public int MasterId { get; set; }
    public string Name { get; set; }
    public string Address { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    /// <summary>Seed only: start and end days relative to the day the server started.</summary>
    public int? StartInDays { get; set; }
    public int? EndInDays { get; set; }
    public bool IsActive { get; set; } = true;
    public bool Deleted { get; set; }
    /// <summary>Ids of <see cref="FileRecord"/>s.</summary>
    public string ImageFileId { get; set; }
    public string LogoFileId { get; set; }
    public bool CcparcelPaymentEnabled { get; set; }
    public int? CctotalParcels { get; set; }
    public string VipticketColor { get; set; }
    public string VipticketTextColor { get; set; }
    public List<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketActivity> Activities { get; set; } = new();
    public List<MasterEventTicketRecord> Tickets { get; set; } = new();
}

/// <summary>A ticket type of an event (the CRM's MasterEventTicket).</summary>
public class MasterEventTicketRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public decimal Price { get; set; }
    public decimal? PreviousPrice { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    /// <summary>Seed only: sale start and end days relative to the day the server started.</summary>
    public int? StartInDays { get; set; }
    public int? EndInDays { get; set; }
    public int? MinUsers { get; set; }
    public int? MaxUsers { get; set; }
    public string CodeArtigoPrimavera { get; set; }
    public int? MinTickets { get; set; }
    public string Color { get; set; }
    public string TextColor { get; set; }
    public bool Active { get; set; } = true;
    public bool Deleted { get; set; }
    public List<long> ActivityIds { get; set; } = new();
}

/// <summary>One ticket bought: who bought it, and the person it is assigned to (none yet = missing assignment).</summary>
public class EventTicketSaleRecord
{
    public int Id { get; set; }
    public int MasterEventId { get; set; }
    public int TicketId { get; set; }
    public string BuyerId { get; set; }
    public string AttendeeName { get; set; }
    public string AttendeeEmail { get; set; }
    public string AttendeePhone { get; set; }
    public bool IsConfirmed { get; set; }
    public DateTime? CreatedAt { get; set; }
    public DateTime? UpdatedAt { get; set; }
    /// <summary>Seed only: bought this many days before the server started.</summary>
    public int? BoughtDaysAgo { get; set; }
}

public class CatastroParcelRecord : Valratra.Meldavo.SharedModel.Models.Catastro.RegisterResult
{
    /// <summary>The cadastral reference the look-up is asked for.</summary>
    public string Code { get; set; }
}

public class CasafariLeadRecord : Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLead
{
    /// <summary>Seed only: the lead came in this many days before the server started.</summary>
    public int? DaysAgo { get; set; }
    public DateTime? AssignedDate { get; set; }
}

public class CasafariContactRecord
{
    public int Id { get; set; }
    public int LeadId { get; set; }
    public string AgentId { get; set; }
    public DateTime CreatedAt { get; set; }
    public Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel Contact { get; set; }
}

/// <summary>Turns the marketplace seed's relative dates into dates and joins its texts to the messages.</summary>
public static class MarketplaceSeed
{
    public static void Normalize(StoreData data, DateTime now)
    {
        foreach (var (culture, texts) in data.MarketplaceMessages ?? new())
        {
            data.Messages.TryAdd(culture, new Dictionary<string, string>());
            foreach (var (key, text) in texts)
            {
                data.Messages[culture][key] = text;
            }
        }

        foreach (var ev in data.MasterEvents)
        {
            ev.StartDate ??= now.Date.AddDays(ev.StartInDays ?? 0);
            ev.EndDate ??= now.Date.AddDays(ev.EndInDays ?? ev.StartInDays ?? 0);
            ev.StartInDays = ev.EndInDays = null;
            ev.Activities ??= new();
            ev.Tickets ??= new();
            foreach (var ticket in ev.Tickets)
            {
                ticket.StartDate ??= ticket.StartInDays == null ? null : now.Date.AddDays(ticket.StartInDays.Value);
                ticket.EndDate ??= ticket.EndInDays == null ? null : now.Date.AddDays(ticket.EndInDays.Value);
                ticket.StartInDays = ticket.EndInDays = null;
                ticket.ActivityIds ??= new();
            }
        }

        foreach (var sale in data.EventTicketSales)
        {
            sale.CreatedAt ??= now.AddDays(-(sale.BoughtDaysAgo ?? 0));
            sale.BoughtDaysAgo = null;
        }

        foreach (var lead in data.CasafariLeads)
        {
            if (lead.Date == default)
            {
                lead.Date = now.AddDays(-(lead.DaysAgo ?? 0));
            }
            lead.DaysAgo = null;
        }
    }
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
    /// <summary>Names of the levels of a listing's location path, outermost first (AddressSearchResult.LevelName).</summary>
    public List<string> LocationLevels { get; set; } = new();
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
    public string DescriptionEs { get; set; }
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
    /// <summary>Set when the bank answers simulations online (its API); the rate types it simulates there.</summary>
    public string ApiConfig { get; set; }
    public SharedModel.Enums.MortgageBroker.ProspectMortgageBrokerTaxType[] CanSimulateTaxType { get; set; }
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
