// Stand-in for the Meldavo back end: the mortgage-brokers module (processes, contacts, documents, simulations, banks, evaluation, contract, closing).
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation;
using Bank = Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static partial class MortgageBrokerEndpoints
{
    private const string Root = "/MortgageBroker/v1";

    public static IEndpointRouteBuilder MapMortgageBrokerEndpoints(this IEndpointRouteBuilder app)
    {
        MapProspects(app.MapGroup(Root + "/ProspectMortgageBroker"));
        MapContacts(app.MapGroup(Root + "/ProspectMortgageBrokerContact"));
        MapDocuments(app.MapGroup(Root + "/ProspectMortgageBrokerDocument"));
        MapSimulations(app);
        MapFollowUp(app);
        MapLists(app);
        MapConfiguration(app);
        MapReports(app);
        MapSupport(app);
        return app;
    }

    // ---------------------------------------------------------------- processes

    private static void MapProspects(RouteGroupBuilder group)
    {
        // [Get("/List")] BaseListResponse<ProspectMortgageBrokerListItem> List([Query] ListProspectMortgageBrokerRequest)
        // The processes the user may see, newest first; ContactName/NIF/Reference search, TypeId = purchase type, SubTypeId = loan type, StatusId.
        group.MapGet("/List", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<ProspectMortgageBrokerListItem>>(problems);
            }
            var q = context.Request.Query;
            var name = q["ContactName"].ToString();
            var nif = q["NIF"].ToString();
            var typeId = Int(q["TypeId"]);
            var subTypeId = Int(q["SubTypeId"]);
            var statusId = Int(q["StatusId"]);
            var contactId = Int(q["ContactId"]);
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                var items = Visible(data, me)
                    .Select(p => (Process: p, Contact: ContactOf(data, p.ContactId), Request: SimulationOf(data, p)?.Request))
                    .Where(x => string.IsNullOrWhiteSpace(name) || (x.Contact?.Name ?? "").Contains(name.Trim(), StringComparison.OrdinalIgnoreCase))
                    .Where(x => string.IsNullOrWhiteSpace(nif) || (x.Contact?.FiscalIdNumber ?? "").Contains(nif.Trim()))
                    .Where(x => typeId == null || (int?)x.Request?.PurchaseType == typeId)
                    .Where(x => subTypeId == null || (int?)x.Request?.LoanType == subTypeId)
                    .Where(x => statusId == null || x.Process.StatusId == statusId)
                    .Where(x => contactId == null || x.Process.ContactId == contactId)
                    .OrderByDescending(x => x.Process.CreatedDate).ThenByDescending(x => x.Process.Id)
                    .Select(x => new ProspectMortgageBrokerListItem
                    {
                        Id = x.Process.Id,
                        ContactId = x.Process.ContactId,
                        ProspectBuyerId = x.Process.ProspectBuyerId,
                        AgencyName = data.Agency(x.Process.AgencyId)?.Name,
                        ContactName = x.Contact?.Name,
                        NIF = x.Contact?.FiscalIdNumber,
                        StatusId = x.Process.StatusId,
                        StatusName = StatusName(data, x.Process.StatusId),
                        ConsultantName = data.User(x.Process.ProcessOwnerId ?? x.Process.UserId)?.Name,
                        PurchaseType = TypeItem(data, "purchaseTypes", (int?)x.Request?.PurchaseType),
                        LoanType = TypeItem(data, "loanTypes", (int?)x.Request?.LoanType),
                        PropertyLocation = TypeItem(data, "propertyLocations", (int?)x.Request?.PropertyLocation),
                    });
                return Respond.Page(items, page);
            });
        });

        // [Get("/{id}")] BaseResponse<ProspectMortgageBrokerFullItem> Get(int id)
        group.MapGet("/{id:int}", (int id, HttpContext context, Store store) =>
            WithProcess<BaseResponse<ProspectMortgageBrokerFullItem>>(context, store, id, (data, p) => Respond.Ok(Full(data, p))));

        // [Post("")] BaseResponse<int> Create([Body] CreateProspectMortgageBrokerRequest) — the process of a feasibility: its client and simulation.
        group.MapPost("", (CreateProspectMortgageBrokerRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var me = data.User(userId);
                if (request == null || request.ContactId <= 0)
                {
                    return Respond.Invalid<BaseResponse<int>>(Respond.Validation("ContactId", Text(context, data, "mb.contactRequired")));
                }
                if (ContactOf(data, request.ContactId) == null)
                {
                    return Respond.NotFound<BaseResponse<int>>(Text(context, data, "mb.contactNotFound", request.ContactId));
                }
                var simulation = data.MbBankSimulations.FirstOrDefault(s => s.Id == request.ProspectMortgabeBrokerSimulationId);
                var process = new MbProcessRecord
                {
                    Id = data.NextId(data.MbProcesses, p => p.Id),
                    Guid = Guid.NewGuid().ToString(),
                    UserId = me.Id,
                    MasterId = me.MasterId,
                    AgencyId = request.AgencyId ?? me.AgencyId,
                    ContactId = request.ContactId,
                    SimulationId = simulation?.Id,
                    StatusId = (int)(simulation != null ? ProspectMortgageBrokerStatusType.Simulation : ProspectMortgageBrokerStatusType.Leads),
                    ProcessOwnerId = string.IsNullOrEmpty(request.ProcessOwner) ? me.Id : request.ProcessOwner,
                    ProspectBuyerId = request.ProspectBuyerId,
                    CreatedDate = DateTime.Now,
                };
                SetHolders(process, request.ContactId, request.ContactMonthlySalarayList);
                if (simulation != null)
                {
                    simulation.Request.ProspectMortgageBrokerId = process.Id;
                    simulation.Request.ContactId ??= request.ContactId;
                }
                data.MbProcesses.Add(process);
                return Respond.Ok(process.Id);
            });
        });

        // [Put("")] BaseResponse<int> Update([Body] UpdateProspectMortgageBrokerRequest) — the client and the incomes of the holders.
        group.MapPut("", (UpdateProspectMortgageBrokerRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, request?.Id ?? 0, (data, p) =>
            {
                if (request.ContactId > 0)
                {
                    p.ContactId = request.ContactId.Value;
                }
                SetHolders(p, p.ContactId, request.ContactMonthlySalarayList);
                p.UpdatedDate = DateTime.Now;
                return Respond.Ok(p.Id);
            }));

        // [Get("/{id}/Alerts")] what the process still lacks
        group.MapGet("/{id:int}/Alerts", (int id, HttpContext context, Store store) =>
            WithProcess<BaseListResponse<ProspectMortgageBrokerAlertModel>>(context, store, id, (data, p) => Respond.All(Alerts(context, data, p))));

        // [Get("/{id}/Summary")]
        group.MapGet("/{id:int}/Summary", (int id, HttpContext context, Store store) =>
            WithProcess<BaseResponse<ProspectMortgageBrokerSummaryItem>>(context, store, id, (data, p) => Respond.Ok(Summary(data, p))));

        // [Get("/{id}/Tasks")] BaseListResponse<INetTask>
        group.MapGet("/{id:int}/Tasks", (int id, HttpContext context, Store store) =>
            WithProcess<BaseListResponse<INetTask>>(context, store, id, (data, p) => Respond.All(data.MbTasks
                .Where(t => t.ProspectMortgageId == p.Id)
                .OrderBy(t => t.EstimatedStartDate).ThenBy(t => t.Id)
                .Select(t => new INetTask
                {
                    Id = t.Id,
                    Task = t.Task,
                    Note = t.Note,
                    EstimatedStartDate = t.EstimatedStartDate,
                    EstimatedEndDate = t.EstimatedEndDate,
                    CompletedDate = t.CompletedDate,
                }))));

        // [Get("/{id}/Emails")] the e-mails recorded for the process
        group.MapGet("/{id:int}/Emails", (int id, HttpContext context, Store store) =>
            WithProcess<BaseListResponse<ProspectMortgageBrokerEmailItem>>(context, store, id, (data, p) => Respond.All(data.MbEmails
                .Where(e => e.ProspectMortgageBrokerId == p.Id)
                .OrderByDescending(e => e.SendDate).ThenByDescending(e => e.Id)
                .Select(e => new ProspectMortgageBrokerEmailItem
                {
                    ProspectMortgageBrokerId = e.ProspectMortgageBrokerId,
                    Subject = Text(context, data, "mb.email." + e.Kind),
                    Email = e.Email,
                    RecipientType = e.RecipientType,
                    SendDate = e.SendDate,
                    Error = e.Error,
                }))));

        // [Get("/GetAgencyAgentsList/{id}")] who may own a process of the agency: its users with the MB module on
        group.MapGet("/GetAgencyAgentsList/{id:int}", (int id, Store store) => store.Read(data => Respond.All(data.Users
            .Where(u => u.AgencyId == id && u.MortgageBrokerEnabled)
            .OrderBy(u => u.Name)
            .Select(u => new ProspectMortgageBrokerProcessOwnerItem { INetUserId = u.Id, Name = u.Name, RoleName = data.MainRole(u)?.Name }))));

        // [Put("/{id}/UpdateProcessOwner")]
        group.MapPut("/{id:int}/UpdateProcessOwner", (int id, UpdateProspectMortgageBrokerProcessOwnerRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<bool>>(context, store, id, (data, p) =>
            {
                var owner = data.User(request?.ProcessOwnerId);
                if (owner == null)
                {
                    return Respond.Invalid<BaseResponse<bool>>(Respond.Validation("ProcessOwnerId", Text(context, data, "mb.contactNotFound", request?.ProcessOwnerId)));
                }
                p.ProcessOwnerId = owner.Id;
                p.UpdatedDate = DateTime.Now;
                return Respond.Ok(true);
            }));

        // [Put("/{id}/UpdateCommission")] the amount the bank approved (kept when not given) and the commission on it
        group.MapPut("/{id:int}/UpdateCommission", (int id, ProspectMortgageBrokerUpdateCommissionRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<bool>>(context, store, id, (data, p) =>
            {
                p.TotalMortgageValueApprovedByBank = request?.TotalMortgageValueApprovedByBank ?? p.TotalMortgageValueApprovedByBank ?? ApprovedByBank(data, p);
                p.CommissionPercentage = data.MbSettings.CommissionPercent;
                p.CommissionValue = MortgageBrokerCalculator.Commission(data.MbSettings, p.TotalMortgageValueApprovedByBank);
                return Respond.Ok(true);
            }));

        // [Put("/{id}/ProspectBuyer")] / [Delete("/{id}/ProspectBuyer")] the buyer prospect the process finances
        group.MapPut("/{id:int}/ProspectBuyer", (int id, UpdateProspectMortgageBrokerProspectBuyerRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse>(context, store, id, (data, p) =>
            {
                p.ProspectBuyerId = request?.ProspectBuyerId > 0 ? request.ProspectBuyerId : null;
                return Respond.Ok();
            }));
        group.MapDelete("/{id:int}/ProspectBuyer", (int id, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse>(context, store, id, (data, p) =>
            {
                p.ProspectBuyerId = null;
                return Respond.Ok();
            }));

        // [Put("/{id}/Close")] the deed is done: closed with the amount the bank approved and the commission's month
        group.MapPut("/{id:int}/Close", (int id, CloseProspectMortgageBrokerRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, id, (data, p) =>
            {
                if (IsEnded(p))
                {
                    return Respond.Invalid<BaseResponse<int>>(Respond.Validation("Id", Text(context, data, "mb.processClosed", p.Id)));
                }
                p.StatusId = (int)ProspectMortgageBrokerStatusType.Closed;
                p.CloseReasonId = data.MbClosingReasons.FirstOrDefault(r => r.ForSuccess && !r.Disabled)?.Id;
                p.CloseNotes = request?.Notes;
                p.CommissionMonthsAhead = request?.MonthsAhead;
                p.ClosedDate = DateTime.Now;
                p.TotalMortgageValueApprovedByBank = request?.TotalMortgageValueApprovedByBank ?? p.TotalMortgageValueApprovedByBank ?? ApprovedByBank(data, p);
                p.CommissionPercentage = data.MbSettings.CommissionPercent;
                p.CommissionValue = MortgageBrokerCalculator.Commission(data.MbSettings, p.TotalMortgageValueApprovedByBank);
                return Respond.Ok(p.Id);
            }));

        // [Put("/{id}/Suppress")] given up, with one of the closing reasons
        group.MapPut("/{id:int}/Suppress", (int id, SuppressProspectMortgageBrokerRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, id, (data, p) =>
            {
                if (IsEnded(p))
                {
                    return Respond.Invalid<BaseResponse<int>>(Respond.Validation("Id", Text(context, data, "mb.processClosed", p.Id)));
                }
                var reason = data.MbClosingReasons.FirstOrDefault(r => r.Id == request?.CloseReasonId);
                if (reason == null)
                {
                    return Respond.Invalid<BaseResponse<int>>(Respond.Validation("CloseReasonId", Text(context, data, "mb.reasonUnknown", request?.CloseReasonId)));
                }
                p.StatusId = (int)ProspectMortgageBrokerStatusType.Suppressed;
                p.CloseReasonId = reason.Id;
                p.CloseNotes = request.Notes;
                p.ClosedDate = DateTime.Now;
                return Respond.Ok(p.Id);
            }));

        // [Get("/{id}/DownloadDeed")] the deed file saved with the contract's realization
        group.MapGet("/{id:int}/DownloadDeed", (int id, HttpContext context, Store store) =>
            WithProcess<BaseResponse<FileInformationModel>>(context, store, id, (data, p) =>
            {
                var document = p.Documents.FirstOrDefault(d => d.Id.ToString(CultureInfo.InvariantCulture) == p.RealizationFileId);
                var file = document == null ? null : data.Files.FirstOrDefault(f => f.Id == document.FileId);
                return file == null
                    ? Respond.NotFound<BaseResponse<FileInformationModel>>(Text(context, data, "mb.deedNotFound"))
                    : Respond.Ok(FileInfo(file));
            }));
    }

    // ---------------------------------------------------------------- helpers

    internal static string Text(HttpContext context, StoreData data, string key, params object[] args)
    {
        var user = data.User(context.UserId());
        var cultures = new[] { user?.Locale, user == null ? null : data.Master(user.MasterId)?.Culture, data.DefaultCulture };
        var template = cultures.Where(c => !string.IsNullOrEmpty(c))
            .Select(c => data.MbMessages.GetValueOrDefault(c))
            .Where(texts => texts != null && texts.ContainsKey(key))
            .Select(texts => texts[key])
            .FirstOrDefault() ?? key;
        return args.Length == 0 ? template : string.Format(CultureInfo.InvariantCulture, template, args);
    }

    private static int? Int(Microsoft.Extensions.Primitives.StringValues value) =>
        int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : null;

    private static bool IsMasterUser(StoreData data, UserRecord user) => data.RolesOf(user).Any(r => r.IsMaster || r.IsAdmin);

    /// <summary>Masters and admins see their master's processes; the others their agency's and their own.</summary>
    private static IEnumerable<MbProcessRecord> Visible(StoreData data, UserRecord user)
    {
        if (user == null)
        {
            return Enumerable.Empty<MbProcessRecord>();
        }
        return data.MbProcesses.Where(p => p.MasterId == user.MasterId &&
            (IsMasterUser(data, user) || p.UserId == user.Id || p.ProcessOwnerId == user.Id || (user.AgencyId != null && p.AgencyId == user.AgencyId)));
    }

    private static TResponse WithProcess<TResponse>(HttpContext context, Store store, int id, Func<StoreData, MbProcessRecord, TResponse> read)
        where TResponse : BaseResponse, new()
    {
        var userId = context.UserId();
        return store.Read(data =>
        {
            var process = Visible(data, data.User(userId)).FirstOrDefault(p => p.Id == id);
            return process == null ? Respond.NotFound<TResponse>(Text(context, data, "mb.processNotFound", id)) : read(data, process);
        });
    }

    private static TResponse WithProcessWrite<TResponse>(HttpContext context, Store store, int id, Func<StoreData, MbProcessRecord, TResponse> write)
        where TResponse : BaseResponse, new()
    {
        var userId = context.UserId();
        return store.Write(data =>
        {
            var process = Visible(data, data.User(userId)).FirstOrDefault(p => p.Id == id);
            return process == null ? Respond.NotFound<TResponse>(Text(context, data, "mb.processNotFound", id)) : write(data, process);
        });
    }

    private static bool IsEnded(MbProcessRecord p) =>
        p.StatusId == (int)ProspectMortgageBrokerStatusType.Closed || p.StatusId == (int)ProspectMortgageBrokerStatusType.Suppressed;

    /// <summary>Moves a process forward to a status (never back, never out of closed/suppressed).</summary>
    internal static void Advance(MbProcessRecord p, ProspectMortgageBrokerStatusType status)
    {
        if (!IsEnded(p) && p.StatusId < (int)status)
        {
            p.StatusId = (int)status;
            p.UpdatedDate = DateTime.Now;
        }
    }

    private static ContactModel ContactOf(StoreData data, int? id) => id == null ? null : data.Contacts.FirstOrDefault(c => c.Id == id);

    private static MbBankSimulationRecord SimulationOf(StoreData data, MbProcessRecord p) =>
        data.MbBankSimulations.FirstOrDefault(s => s.Id == p.SimulationId);

    private static string StatusName(StoreData data, int statusId) => data.MbStatuses.FirstOrDefault(s => s.Id == statusId)?.Name;

    private static EnumDataItem TypeItem(StoreData data, string list, int? id)
    {
        if (id == null)
        {
            return null;
        }
        var item = data.MbTypes.GetValueOrDefault(list)?.FirstOrDefault(t => t.Id == id);
        return new EnumDataItem { Id = id.Value, Name = item?.Name };
    }

    private static void SetHolders(MbProcessRecord p, int mainContactId, List<MortgageBrokersContactMonthlySalaray> salaries)
    {
        var ids = new List<int> { mainContactId };
        ids.AddRange((salaries ?? new()).Where(s => s.ContactId > 0).Select(s => s.ContactId));
        foreach (var contactId in ids.Distinct())
        {
            var contact = p.Contacts.FirstOrDefault(c => c.ContactId == contactId);
            if (contact == null)
            {
                contact = new MbProcessContactRecord { Id = NextContactId(p), ContactId = contactId, ContactType = (int)ProspectMortgageBrokerContactType.Holder };
                p.Contacts.Add(contact);
            }
            var income = salaries?.FirstOrDefault(s => s.ContactId == contactId)?.MonthlyIncome;
            if (income != null)
            {
                contact.MonthlyIncome = (double)income.Value;
            }
        }
        foreach (var contact in p.Contacts)
        {
            contact.IsMain = contact.ContactId == mainContactId;
        }
    }

    private static int NextContactId(MbProcessRecord p) => p.Id * 1000 + p.Contacts.Select(c => c.Id % 1000).DefaultIfEmpty(0).Max() + 1;

    private static FileInformationModel FileInfo(FileRecord file) => new()
    {
        OriginalFileName = file.FileName,
        FileName = file.FileName,
        File = file.Content,
        ContentType = file.ContentType,
        ContentLength = file.Content?.Length,
    };

    /// <summary>The amount the chosen (or, else, the best) bank answer approved.</summary>
    private static decimal? ApprovedByBank(StoreData data, MbProcessRecord p) =>
        data.MbBankResponses.Where(r => r.SimulationId == p.SimulationId)
            .Select(r => r.Item.TotalMortgageValueApprovedByBank).Max();

    private static Bank BankDto(MbBankRecord bank) => bank == null ? null : new Bank
    {
        Id = bank.Id,
        MasterId = bank.MasterId,
        Name = bank.Name,
        Order = bank.Order,
        OrderNumber = bank.Order,
        LogoImage = bank.LogoImage,
        ApiConfig = bank.ApiConfig,
        CanSimulateTaxType = bank.CanSimulateTaxType,
    };

    private static ProspectMortgageBrokerFullItem Full(StoreData data, MbProcessRecord p)
    {
        var agency = data.Agency(p.AgencyId);
        var owner = data.User(p.ProcessOwnerId);
        return new ProspectMortgageBrokerFullItem
        {
            Id = p.Id,
            InetUserId = p.UserId,
            AgencyId = p.AgencyId,
            MasterId = p.MasterId,
            ContactId = p.ContactId,
            ScheduleDate = p.ScheduleDate,
            ContractRealizationAddress = p.ContractRealizationAddress,
            RealizationDate = p.RealizationDate,
            RealizationFileId = int.TryParse(p.RealizationFileId, out var fileId) ? fileId : null,
            Agency = agency == null ? null : new Agency { Id = agency.Id, Name = agency.Name, CommercialName = agency.Name, MasterId = agency.MasterId },
            Evaluation = p.Evaluation,
            Contacts = p.Contacts.Select(c => ContactItem(data, p, c)).ToList(),
            Documents = p.Documents.Select(d => DocumentItem(data, p, d)).ToList(),
            Simulation = SimulationOf(data, p) is { } simulation ? SimulationItem(data, simulation) : null,
            Status = new ProspectMortgageBrokerStatus { Id = p.StatusId, Name = StatusName(data, p.StatusId), ResourceKeyName = data.MbStatuses.FirstOrDefault(s => s.Id == p.StatusId)?.ResourceKeyName },
            History = new List<LogActivity>(),
            ProspectMortgageBrokerClosingReasonsId = p.CloseReasonId,
            CloseNotes = p.CloseNotes,
            CommissionValue = p.CommissionValue,
            CommissionPercentage = p.CommissionPercentage,
            ProcessOwnerId = p.ProcessOwnerId,
            ProcessOwner = owner?.Name,
            ProspectBuyer = p.ProspectBuyerId == null ? null : new ProspectMortgageBrokerProspectBuyerItem { Id = p.ProspectBuyerId.Value },
        };
    }

    private static ProspectMortgageBrokerContact ContactItem(StoreData data, MbProcessRecord p, MbProcessContactRecord c)
    {
        var contact = ContactOf(data, c.ContactId);
        return new ProspectMortgageBrokerContact
        {
            Id = c.Id,
            ProspectMortgageBrokerId = p.Id,
            ContactId = c.ContactId,
            ContactName = contact?.Name,
            ContactType = ((ProspectMortgageBrokerContactType)c.ContactType).ToString(),
            ProspectMortgageBrokerContactType = c.ContactType,
            ProspectMortgageBrokerContactIsMain = c.IsMain,
            ContactFiscalIdNumber = contact?.FiscalIdNumber,
            BirthDate = contact?.BirthDate,
            ContactAge = contact?.BirthDate == null ? null : MortgageBrokerCalculator.Age(contact.BirthDate.Value, DateTime.Today),
            FirstMonthlyIncome = c.MonthlyIncome ?? contact?.FirstMonthlyIncome,
            PreferredEmail = contact?.Email,
            Email = new EmailModel { Id = contact?.PersonalEmail?.Id, EmailTypeId = contact?.PersonalEmail?.EmailTypeId ?? 0, EmailAddress = contact?.Email },
            Telephone = new TelephoneModel { Id = contact?.PersonalTelephone?.Id, TelephoneTypeId = contact?.PersonalTelephone?.TelephoneTypeId ?? 0, Number = contact?.Phone },
            ContactCity = contact?.City,
            ContactPostalCode = contact?.PostalCode,
            ContactStreetName = contact?.StreetName,
            SpouseContactId = contact?.SpouseContactId,
        };
    }

    private static ProspectMortgageBrokerDocument DocumentItem(StoreData data, MbProcessRecord p, MbDocumentRecord d)
    {
        var file = data.Files.FirstOrDefault(f => f.Id == d.FileId);
        return new ProspectMortgageBrokerDocument
        {
            Id = d.Id,
            ProspectMortgageBrokerId = p.Id,
            ContactId = d.ContactId,
            DocumentTypeId = d.DocumentTypeId,
            DocumentTypeName = data.MbReferenceData.GetValueOrDefault("documentTypes")?.FirstOrDefault(t => t.Id == d.DocumentTypeId)?.Name,
            INetFile = file == null ? null : new INetFile
            {
                Id = d.Id,
                OriginalFileName = file.FileName,
                FileName = file.FileName,
                ContentType = file.ContentType,
                ContentLength = file.Content?.Length,
                CreatedBy = file.UploadedBy,
                CreatedDate = file.UploadedAt,
            },
        };
    }

    private static IEnumerable<ProspectMortgageBrokerAlertModel> Alerts(HttpContext context, StoreData data, MbProcessRecord p)
    {
        if (IsEnded(p))
        {
            yield break;
        }
        foreach (var c in p.Contacts.Where(c => c.ContactType == (int)ProspectMortgageBrokerContactType.Holder))
        {
            var contact = ContactOf(data, c.ContactId);
            if (string.IsNullOrWhiteSpace(contact?.Email))
            {
                yield return Alert(context, data, "mb.alert.noEmail", ProspectMortgageBrokerAlertModel.AlertTypeEnum.Warning, contact?.Name);
            }
        }
        if (p.Documents.Count == 0)
        {
            yield return Alert(context, data, "mb.alert.noDocuments", ProspectMortgageBrokerAlertModel.AlertTypeEnum.Info);
        }
        if (p.StatusId >= (int)ProspectMortgageBrokerStatusType.Proposal && p.Evaluation == null)
        {
            yield return Alert(context, data, "mb.alert.noEvaluation", ProspectMortgageBrokerAlertModel.AlertTypeEnum.Info);
        }
    }

    private static ProspectMortgageBrokerAlertModel Alert(HttpContext context, StoreData data, string key, ProspectMortgageBrokerAlertModel.AlertTypeEnum type, params object[] args) => new()
    {
        TitleResourceKeyName = key,
        DescriptionResourceKeyName = key + ".description",
        AlertType = type,
        AlertTypeName = type.ToString(),
        Title = Text(context, data, key),
        Description = Text(context, data, key + ".description", args),
    };

    private static ProspectMortgageBrokerSummaryItem Summary(StoreData data, MbProcessRecord p)
    {
        var request = SimulationOf(data, p)?.Request;
        var responses = data.MbBankResponses.Where(r => r.SimulationId == p.SimulationId).ToList();
        var best = responses.OrderByDescending(r => r.Item.TotalMortgageValueApprovedByBank).FirstOrDefault();
        var names = p.Contacts.Select(c => (c.ContactType, Name: ContactOf(data, c.ContactId)?.Name)).ToList();
        return new ProspectMortgageBrokerSummaryItem
        {
            Id = p.Id,
            AgencyId = p.AgencyId,
            MasterId = p.MasterId,
            Holders = names.Where(n => n.ContactType == (int)ProspectMortgageBrokerContactType.Holder).Select(n => n.Name).ToArray(),
            Guarantors = names.Where(n => n.ContactType == (int)ProspectMortgageBrokerContactType.Guarantor).Select(n => n.Name).ToArray(),
            PurchaseType = TypeItem(data, "purchaseTypes", (int?)request?.PurchaseType),
            LoanType = TypeItem(data, "loanTypes", (int?)request?.LoanType),
            EvaluationRatedValue = p.Evaluation?.RatedValue,
            TotalMortgageValueApprovedByBank = p.TotalMortgageValueApprovedByBank ?? best?.Item.TotalMortgageValueApprovedByBank,
            TransactionValue = request?.PropertyPrice,
            Deadline = request?.LoanMonths,
            TaxType = best?.Item.TaxType,
            MonthlyValue = best?.Item.Installments == null ? null : data.MbBankSimulations.SelectMany(s => s.Comparison).FirstOrDefault(c => c.Id == best.ComparisonId)?.MonthlyInstallment,
            BankSimulationResponseId = best?.Id,
            BankSimulationResponse = best?.Item.Bank?.Name,
            CommissionValue = p.CommissionValue,
            HasAssociatedBusiness = p.ProspectBuyerId != null,
            ProcessOwner = data.User(p.ProcessOwnerId)?.Name,
        };
    }
}
