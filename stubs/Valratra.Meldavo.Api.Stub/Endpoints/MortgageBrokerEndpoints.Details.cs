// Stand-in for the Meldavo back end: the mortgage-brokers module, part 2 (contacts, documents, simulations and banks, evaluation, contract, pipeline, lists).
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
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
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static partial class MortgageBrokerEndpoints
{
    // ---------------------------------------------------------------- contacts of a process

    private static void MapContacts(RouteGroupBuilder group)
    {
        // [Get("/ContactSearch")] the user's clients by name, NIF, e-mail or phone
        group.MapGet("/ContactSearch", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<ProspectMortgageBrokersContactSearchResult>>(problems);
            }
            var term = context.Request.Query["SearchTerm"].ToString().Trim();
            var contactId = Int(context.Request.Query["ContactId"]);
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                var found = ClientsOf(data, me)
                    .Where(c => contactId == null || c.Id == contactId)
                    .Where(c => term.Length == 0 || new[] { c.Name, c.FiscalIdNumber, c.Email, c.Phone }.Any(v => v?.Contains(term, StringComparison.OrdinalIgnoreCase) == true))
                    .OrderBy(c => c.Name)
                    .Select(c => new ProspectMortgageBrokersContactSearchResult
                    {
                        Id = c.Id,
                        Name = c.Name,
                        FiscalIdNumber = c.FiscalIdNumber,
                        EmailPrincipal = c.Email,
                        Telephone = c.Phone,
                        BirthDate = c.BirthDate,
                        StreetName = c.StreetName,
                        City = c.City,
                        BuildingNumber = c.BuildingNumber,
                        FloorNumber = c.FloorNumber,
                        PostalCode = c.PostalCode,
                        HasConsentRgpd = c.HasConsentRgpd,
                        IdentityNumber = c.IdentityNumber,
                        IdentityExpirationDate = c.IdentityExpirationDate,
                    });
                return Respond.Page(found, page);
            });
        });

        // [Get("/GetGeneralContactById/{id}")] BaseResponse<ContactModel>
        group.MapGet("/GetGeneralContactById/{id:int}", (int id, HttpContext context, Store store) => store.Read(data =>
        {
            var contact = ClientsOf(data, data.User(context.UserId())).FirstOrDefault(c => c.Id == id);
            return contact == null
                ? Respond.NotFound<BaseResponse<ContactModel>>(Text(context, data, "mb.contactNotFound", id))
                : Respond.Ok(contact);
        }));

        // [Post("")] BaseResponse<int> Post([Body] CreateProspectMortgageBrokerContactRequest)
        // Names the client's e-mail/phone; with a process, adds the client to it (holder or guarantor) and answers the process contact's id.
        group.MapPost("", (CreateProspectMortgageBrokerContactRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var me = data.User(userId);
                var contact = ClientsOf(data, me).FirstOrDefault(c => c.Id == request?.ContactId);
                if (contact == null)
                {
                    return Respond.NotFound<BaseResponse<int>>(Text(context, data, "mb.contactNotFound", request?.ContactId));
                }
                contact.Name = string.IsNullOrWhiteSpace(request.ContactName) ? contact.Name : request.ContactName;
                contact.FiscalIdNumber = request.FiscalIdNumber ?? contact.FiscalIdNumber;
                contact.BirthDate = request.BirthDate ?? contact.BirthDate;
                contact.HasConsentRgpd = request.HasConsentRgpd ?? contact.HasConsentRgpd;
                SetEmailAndPhone(contact, request.Email, request.Telephone);
                if (request.ProspectMortgageBrokerId is not > 0)
                {
                    return Respond.Ok(contact.Id);
                }
                var process = Visible(data, me).FirstOrDefault(p => p.Id == request.ProspectMortgageBrokerId);
                if (process == null)
                {
                    return Respond.NotFound<BaseResponse<int>>(Text(context, data, "mb.processNotFound", request.ProspectMortgageBrokerId));
                }
                var row = process.Contacts.FirstOrDefault(c => c.ContactId == contact.Id);
                if (row == null)
                {
                    row = new MbProcessContactRecord { Id = NextContactId(process), ContactId = contact.Id };
                    process.Contacts.Add(row);
                }
                row.ContactType = request.ProspectMortgageBrokerContactType == 0 ? (int)ProspectMortgageBrokerContactType.Holder : (int)request.ProspectMortgageBrokerContactType;
                row.IsMain = row.IsMain || request.ProspectMortgageBrokerContactIsMain;
                return Respond.Ok(row.Id);
            });
        });

        // [Put("/{id}")] a process contact's details (e-mail, phone, NIF, incomes)
        group.MapPut("/{id:int}", (int id, UpdateProspectMortgageBrokerContactRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var (process, row) = ProcessContact(data, data.User(userId), id);
                var contact = ContactOf(data, row?.ContactId);
                if (contact == null)
                {
                    return Respond.NotFound<BaseResponse>(Text(context, data, "mb.contactNotFound", id));
                }
                contact.FiscalIdNumber = request?.ContactFiscalIdNumber ?? contact.FiscalIdNumber;
                contact.BirthDate = request?.ContactBirthDate ?? contact.BirthDate;
                contact.City = request?.ContactCity ?? contact.City;
                contact.PostalCode = request?.ContactPostalCode ?? contact.PostalCode;
                contact.StreetName = request?.ContactStreetName ?? contact.StreetName;
                if (request?.FirstMonthlyIncome > 0)
                {
                    contact.FirstMonthlyIncome = request.FirstMonthlyIncome;
                    row.MonthlyIncome = request.FirstMonthlyIncome;
                }
                SetEmailAndPhone(contact, request?.Email, request?.Telephone);
                return Respond.Ok();
            });
        });

        // [Delete("/{id}")] takes a contact out of its process (the client stays)
        group.MapDelete("/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var (process, row) = ProcessContact(data, data.User(userId), id);
                if (row == null)
                {
                    return Respond.NotFound<BaseResponse>(Text(context, data, "mb.contactNotFound", id));
                }
                process.Contacts.Remove(row);
                return Respond.Ok();
            });
        });

        // [Post("/SendRgpdEmail")] the consent e-mail to a client (recorded)
        group.MapPost("/SendRgpdEmail", (SendRgpdEmailProspectMortgageBrokerRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                if (string.IsNullOrWhiteSpace(request?.ContactEmail))
                {
                    return Respond.Invalid<BaseResponse<bool>>(Respond.Validation("ContactEmail", Text(context, data, "mb.noRecipient")));
                }
                var contact = ClientsOf(data, data.User(userId)).FirstOrDefault(c => string.Equals(c.Email, request.ContactEmail, StringComparison.OrdinalIgnoreCase));
                var process = data.MbProcesses.FirstOrDefault(p => p.Contacts.Any(c => c.ContactId == contact?.Id));
                RecordEmail(data, userId, process?.Id ?? 0, "rgpd", contact?.Id, request.ContactEmail, ProspectMortgageBrokerContactType.Holder.ToString(), request.MailToChangeRGPD);
                return Respond.Ok(true);
            });
        });
    }

    private static IEnumerable<ContactModel> ClientsOf(StoreData data, UserRecord user) =>
        user == null ? Enumerable.Empty<ContactModel>() : data.Contacts.Where(c =>
            IsMasterUser(data, user) ? data.Agency(c.AgencyId)?.MasterId == user.MasterId || c.AgencyId == 0 : c.AgencyId == (user.AgencyId ?? 0) || c.InetUserId == user.Id);

    private static (MbProcessRecord Process, MbProcessContactRecord Row) ProcessContact(StoreData data, UserRecord user, int id)
    {
        foreach (var process in Visible(data, user))
        {
            var row = process.Contacts.FirstOrDefault(c => c.Id == id);
            if (row != null)
            {
                return (process, row);
            }
        }
        return (null, null);
    }

    private static void SetEmailAndPhone(ContactModel contact, EmailModel email, TelephoneModel telephone)
    {
        if (!string.IsNullOrWhiteSpace(email?.EmailAddress))
        {
            contact.Email = email.EmailAddress.Trim();
            contact.PersonalEmail = new EmailModel { Id = contact.PersonalEmail?.Id ?? contact.Id, EmailTypeId = email.EmailTypeId, EmailAddress = contact.Email };
        }
        if (!string.IsNullOrWhiteSpace(telephone?.Number))
        {
            contact.Phone = telephone.Number.Trim();
            contact.PersonalTelephone = new TelephoneModel { Id = contact.PersonalTelephone?.Id ?? contact.Id, TelephoneTypeId = telephone.TelephoneTypeId, Number = contact.Phone };
        }
    }

    private static void RecordEmail(StoreData data, string userId, int processId, string kind, int? contactId, string email, string recipientType, string body, List<int> documentTypeIds = null) =>
        data.MbEmails.Add(new MbEmailRecord
        {
            Id = data.NextId(data.MbEmails, e => e.Id),
            ProspectMortgageBrokerId = processId,
            Kind = kind,
            ContactId = contactId,
            Email = email,
            RecipientType = recipientType,
            Body = body,
            DocumentTypeIds = documentTypeIds ?? new List<int>(),
            SentBy = userId,
            SendDate = DateTime.Now,
        });

    /// <summary>Records one e-mail per contact of the process that has an address; false when none has.</summary>
    private static bool EmailContacts(StoreData data, string userId, MbProcessRecord process, string kind, IEnumerable<int> contactIds, string body, List<int> documentTypeIds = null)
    {
        var sent = false;
        foreach (var row in process.Contacts.Where(c => contactIds == null || contactIds.Contains(c.ContactId)))
        {
            var contact = ContactOf(data, row.ContactId);
            if (!string.IsNullOrWhiteSpace(contact?.Email))
            {
                RecordEmail(data, userId, process.Id, kind, contact.Id, contact.Email, ((ProspectMortgageBrokerContactType)row.ContactType).ToString(), body, documentTypeIds);
                sent = true;
            }
        }
        return sent;
    }

    // ---------------------------------------------------------------- documents

    private static void MapDocuments(RouteGroupBuilder group)
    {
        // [Post("/Upload")] BaseResponse<int> — keeps the bytes as a file and adds it to the process's documents; answers the document id
        group.MapPost("/Upload", (UploadProspectMortgageBrokerDocumentRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                if (request.File == null || request.File.Length == 0 || string.IsNullOrWhiteSpace(request.OriginalFileName))
                {
                    return Respond.Invalid<BaseResponse<int>>(Respond.Validation("File", Text(context, data, "mb.fileRequired")));
                }
                var file = new FileRecord
                {
                    Id = "mb-" + Guid.NewGuid().ToString("N"),
                    FileName = request.OriginalFileName,
                    ContentType = string.IsNullOrEmpty(request.ContentType) ? "application/octet-stream" : request.ContentType,
                    Content = request.File,
                    UploadedBy = context.UserId(),
                    UploadedAt = DateTime.Now,
                };
                data.Files.Add(file);
                var document = new MbDocumentRecord { Id = data.NextId(data.MbProcesses.SelectMany(x => x.Documents).ToList(), d => d.Id), ContactId = request.ContactId, FileId = file.Id };
                p.Documents.Add(document);
                return Respond.Ok(document.Id);
            }));

        // [Post("")] BaseResponse<int> Post(CreateProspectMortgageBrokerDocumentRequest) — files an uploaded document (INetFileId) again, for a contact and type
        group.MapPost("", (CreateProspectMortgageBrokerDocumentRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                var source = data.MbProcesses.SelectMany(x => x.Documents).FirstOrDefault(d => d.Id == request.INetFileId);
                if (source == null)
                {
                    return Respond.NotFound<BaseResponse<int>>(Text(context, data, "mb.documentNotFound", request.INetFileId));
                }
                var document = new MbDocumentRecord { Id = data.NextId(data.MbProcesses.SelectMany(x => x.Documents).ToList(), d => d.Id), ContactId = request.ContactId, DocumentTypeId = request.DocumentTypeId, FileId = source.FileId };
                p.Documents.Add(document);
                return Respond.Ok(document.Id);
            }));

        // [Put("")] the document's type
        group.MapPut("", (UpdateProspectMortgageBrokerDocumentRequest request, HttpContext context, Store store) =>
            WithDocument<BaseResponse<int>>(context, store, request?.Id ?? 0, write: true, (data, p, d) =>
            {
                d.DocumentTypeId = request.DocumentTypeId;
                return Respond.Ok(d.Id);
            }));

        // [Delete("/{id}")]
        group.MapDelete("/{id:int}", (int id, HttpContext context, Store store) =>
            WithDocument<BaseResponse>(context, store, id, write: true, (data, p, d) =>
            {
                p.Documents.Remove(d);
                if (!data.MbProcesses.SelectMany(x => x.Documents).Any(x => x.FileId == d.FileId))
                {
                    data.Files.RemoveAll(f => f.Id == d.FileId);
                }
                return Respond.Ok();
            }));

        // [Get("/Download/{id}")] the document's bytes as uploaded
        group.MapGet("/Download/{id:int}", (int id, HttpContext context, Store store) =>
            WithDocument<BaseResponse<FileInformationModel>>(context, store, id, write: false, (data, p, d) =>
            {
                var file = data.Files.FirstOrDefault(f => f.Id == d.FileId);
                return file == null ? Respond.NotFound<BaseResponse<FileInformationModel>>(Text(context, data, "mb.documentNotFound", id)) : Respond.Ok(FileInfo(file));
            }));

        // [Get("/LOPDDocumentInformation")] the intermediary (the user's agency) and its banks, for the data-protection document
        group.MapGet("/LOPDDocumentInformation", (HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            var agency = data.Agency(me?.AgencyId);
            return Respond.Ok(new ProspectMortgageBrokerLOPDDocumentInformation
            {
                AgencyName = agency?.Name,
                AgencyCommercialName = agency?.Name,
                AgencyCity = agency?.City,
                BankNames = string.Join(", ", data.MbBanks.Where(b => b.MasterId == me?.MasterId && b.SignedContract).OrderBy(b => b.Order).Select(b => b.Name)),
            });
        }));

        // [Post("/SendDocumentNotification")] asks contacts for documents (e-mails recorded)
        group.MapPost("/SendDocumentNotification", (SendProspectMortgageBrokerDocumentNotificationRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<bool>>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                var kind = bool.TryParse(request.MailToRGPD, out var rgpd) && rgpd && (request.DocumentTypeIdList?.Length ?? 0) == 0 ? "rgpd" : "documents";
                return EmailContacts(data, context.UserId(), p, kind, request.ContactId, null, request.DocumentTypeIdList?.ToList())
                    ? Respond.Ok(true)
                    : Respond.Invalid<BaseResponse<bool>>(Respond.Validation("ContactId", Text(context, data, "mb.noRecipient")));
            }));

        // [Post("/CollectDocumentation/{id}")] asks every contact of the process for the documentation (e-mails recorded)
        group.MapPost("/CollectDocumentation/{id:int}", (int id, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<bool>>(context, store, id, (data, p) =>
                EmailContacts(data, context.UserId(), p, "collectDocumentation", null, data.MbSettings.ClientPageUrl + p.Guid + "/documents")
                    ? Respond.Ok(true)
                    : Respond.Invalid<BaseResponse<bool>>(Respond.Validation("Id", Text(context, data, "mb.noRecipient")))));
    }

    private static TResponse WithDocument<TResponse>(HttpContext context, Store store, int id, bool write, Func<StoreData, MbProcessRecord, MbDocumentRecord, TResponse> action)
        where TResponse : BaseResponse, new()
    {
        var userId = context.UserId();
        TResponse Run(StoreData data)
        {
            var process = Visible(data, data.User(userId)).FirstOrDefault(p => p.Documents.Any(d => d.Id == id));
            return process == null
                ? Respond.NotFound<TResponse>(Text(context, data, "mb.documentNotFound", id))
                : action(data, process, process.Documents.First(d => d.Id == id));
        }
        return write ? store.Write(Run) : store.Read(Run);
    }

    // ---------------------------------------------------------------- simulations and banks

    private static void MapSimulations(IEndpointRouteBuilder app)
    {
        var quick = app.MapGroup(Root + "/ProspectMortgageBrokerSimulation");

        // [Post("")] / [Put("")] the simulator: computed from the inputs, kept (the reports count them)
        quick.MapPost("", (CreateProspectMortgageBrokerSimulationRequest request, HttpContext context, Store store) =>
            SaveQuickSimulation(context, store, null, new UpdateProspectMortgageBrokerSimulationRequest
            {
                ProspectMortgageBrokerId = request?.ProspectMortgageBrokerId,
                ContactId = request?.ContactId,
                LoanType = request?.LoanType,
                PurchaseType = request?.PurchaseType,
                FinancingType = request?.FinancingType,
                PropertyLocation = request?.PropertyLocation,
                BirthDate = request?.BirthDate,
                MonthlyIncome = request?.MonthlyIncome,
                OtherCredits = request?.OtherCredits,
                DownPayment = request?.DownPayment,
                OwnFunds = request?.OwnFunds,
                BasedOnDownPayment = request?.BasedOnDownPayment ?? false,
            }));
        quick.MapPut("", (UpdateProspectMortgageBrokerSimulationRequest request, HttpContext context, Store store) =>
            SaveQuickSimulation(context, store, request?.Id, request));

        var bank = app.MapGroup(Root + "/ProspectMortgageBrokerBankSimulation");

        // [Get("/CalculateMaxLoanYears")] BaseResponse<int>
        bank.MapGet("/CalculateMaxLoanYears", (HttpContext context, Store store) => store.Read(data =>
        {
            var birthDate = Date(context.Request.Query["BirthDate"]);
            return birthDate == null
                ? Respond.Invalid<BaseResponse<int>>(Respond.Validation("BirthDate", Text(context, data, "mb.birthDateRequired")))
                : Respond.Ok(MortgageBrokerCalculator.MaxLoanYears(birthDate.Value, DateTime.Today, data.MbSettings));
        }));

        // [Get("/CalculateMaxPropertyValueByOwnFunds")] BaseResponse<ProspectMortgageBrokerSimulationItem>
        bank.MapGet("/CalculateMaxPropertyValueByOwnFunds", (HttpContext context, Store store) => store.Read(data =>
        {
            var q = context.Request.Query;
            var birthDate = Date(q["BirthDate"]);
            if (birthDate == null)
            {
                return Respond.Invalid<BaseResponse<ProspectMortgageBrokerSimulationItem>>(Respond.Validation("BirthDate", Text(context, data, "mb.birthDateRequired")));
            }
            var me = data.User(context.UserId());
            var basedOnDownPayment = bool.TryParse(q["BasedOnDownPayment"], out var b) && b;
            return Respond.Ok(MortgageBrokerCalculator.Simulate(SettingsFor(data, me?.MasterId ?? 0), BestSpread(data, me), DateTime.Today, birthDate.Value,
                Dec(q["MonthlyIncome"]), Dec(q["OtherCredits"]), basedOnDownPayment ? Dec(q["DownPayment"]) : Dec(q["OwnFunds"]) ?? Dec(q["DownPayment"]),
                Enum<ProspectMortgageBrokerPurchaseType>(q["PurchaseType"]), Enum<ProspectMortgageBrokerLoanType>(q["LoanType"]),
                Enum<ProspectMortgageBrokerFinancingType>(q["FinancingType"]), Enum<ProspectMortgageBrokerPropertyLocation>(q["PropertyLocation"])));
        }));

        // [Post("")] BaseResponse<int> — a feasibility simulation; each bank of the master gets its comparison row
        bank.MapPost("", (CreateProspectMortgageBrokerBankSimulationRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var me = data.User(userId);
                var simulation = new MbBankSimulationRecord
                {
                    Id = data.NextId(data.MbBankSimulations, s => s.Id),
                    UserId = me.Id,
                    MasterId = me.MasterId,
                    CreatedDate = DateTime.Now,
                    Request = request.Clone<UpdateProspectMortgageBrokerBankSimulationRequest>(),
                };
                simulation.Request.Id = simulation.Id;
                data.MbBankSimulations.Add(simulation);
                CompareBanks(data, simulation);
                return Respond.Ok(simulation.Id);
            });
        });

        // [Put("")] BaseResponse<int> — the figures changed: the comparison is computed again (bank answers stay)
        bank.MapPut("", (UpdateProspectMortgageBrokerBankSimulationRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var simulation = SimulationsOf(data, data.User(userId)).FirstOrDefault(s => s.Id == request?.Id);
                if (simulation == null)
                {
                    return Respond.NotFound<BaseResponse<int>>(Text(context, data, "mb.simulationNotFound", request?.Id));
                }
                request.ProspectMortgageBrokerId ??= simulation.Request.ProspectMortgageBrokerId;
                simulation.Request = request;
                CompareBanks(data, simulation);
                return Respond.Ok(simulation.Id);
            });
        });

        // [Get("/{id}")] BaseResponse<ProspectMortgageBrokerBankSimulationItem>
        bank.MapGet("/{id:int}", (int id, HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            var simulation = SimulationsOf(data, me).FirstOrDefault(s => s.Id == id);
            if (simulation == null)
            {
                return Respond.NotFound<BaseResponse<ProspectMortgageBrokerBankSimulationItem>>(Text(context, data, "mb.simulationNotFound", id));
            }
            var item = SimulationItem(data, simulation);
            // the user may ask a bank online when the bank API configuration registers them (or their agency) there
            foreach (var row in item.BankComparison.Where(c => c.Bank != null))
            {
                row.Bank.UserCanUseExternalApi = data.MbCreditIntermediaries.Any(c => c.BankId == row.BankId && !c.Disabled
                    && (c.AgentId == me?.Id || (string.IsNullOrEmpty(c.AgentId) && c.SelectedAgencyId == me?.AgencyId)));
            }
            return Respond.Ok(item);
        }));

        var comparison = app.MapGroup(Root + "/ProspectMortgageBrokerBankComparison");

        // [Post("/{id}/ByBank/{bestRates}")] asks the bank of a comparison row for its answer: kept as a bank response (a proposal)
        comparison.MapPost("/{id:int}/ByBank/{bestRates:bool}", (int id, bool bestRates, UpdateProspectMortgageBrokerBankSimulationResponseApiModel request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var simulation = SimulationsOf(data, data.User(userId)).FirstOrDefault(s => s.Comparison.Any(c => c.Id == id));
                var row = simulation?.Comparison.First(c => c.Id == id);
                var bankRecord = data.MbBanks.FirstOrDefault(b => b.Id == row?.BankId);
                if (row == null || bankRecord == null)
                {
                    return Respond.NotFound<BaseResponse<ProspectMortgageBrokerBankComparisonItem>>(Text(context, data, "mb.comparisonNotFound", id));
                }
                var response = BankAnswer(data, simulation, row, bankRecord, request);
                data.MbBankResponses.Add(response);
                row.ExternalId = response.Id.ToString(CultureInfo.InvariantCulture);
                row.ErrorMessage = null;
                row.UpdatedDate = DateTime.Now;
                var process = data.MbProcesses.FirstOrDefault(p => p.Id == simulation.Request.ProspectMortgageBrokerId);
                if (process != null)
                {
                    Advance(process, ProspectMortgageBrokerStatusType.Proposal);
                }
                return Respond.Ok(row);
            });
        });

        // [Post]/[Get] ("/{id}/ByBank/Document/Fine") the bank's FINE: only a bank sends it
        comparison.MapPost("/{id:int}/ByBank/Document/Fine", (int id, HttpContext context, Store store) =>
            store.Read(data => Respond.NotFound<BaseResponse<ProspectMortgageBrokerBankComparisonItem>>(Text(context, data, "mb.fineNotFound"))));
        comparison.MapGet("/{id:int}/ByBank/Document/Fine", (int id, HttpContext context, Store store) =>
            store.Read(data => Respond.NotFound<BaseResponse<byte[]>>(Text(context, data, "mb.fineNotFound"))));

        // [Get("/ProspectMortgageBrokerBankSimulationResponse/{Id}")] a bank's answer (proposal)
        app.MapGet(Root + "/ProspectMortgageBrokerBankSimulationResponse/{id:int}", (int id, HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            var visible = SimulationsOf(data, me).Select(s => s.Id).ToHashSet();
            var response = data.MbBankResponses.FirstOrDefault(r => r.Id == id && visible.Contains(r.SimulationId));
            return response == null
                ? Respond.NotFound<BaseResponse<ProspectMortgageBrokerBankSimulationResponseItem>>(Text(context, data, "mb.responseNotFound", id))
                : Respond.Ok(response.Item);
        }));

        // [Get("/ProspectMortgageBrokerBankReferenceRates/BankList")] the banks of the user's master
        app.MapGet(Root + "/ProspectMortgageBrokerBankReferenceRates/BankList", (HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            return Respond.All(data.MbBanks.Where(b => b.MasterId == me?.MasterId).OrderBy(b => b.Order).Select(BankDto));
        }));
    }

    private static BaseResponse<ProspectMortgageBrokerSimulationItem> SaveQuickSimulation(HttpContext context, Store store, int? id, UpdateProspectMortgageBrokerSimulationRequest request)
    {
        var userId = context.UserId();
        return store.Write(data =>
        {
            var me = data.User(userId);
            if (request?.BirthDate == null)
            {
                return Respond.Invalid<BaseResponse<ProspectMortgageBrokerSimulationItem>>(Respond.Validation("BirthDate", Text(context, data, "mb.birthDateRequired")));
            }
            var record = id == null ? null : data.MbQuickSimulations.FirstOrDefault(s => s.Id == id && s.UserId == me.Id);
            if (id != null && record == null)
            {
                return Respond.NotFound<BaseResponse<ProspectMortgageBrokerSimulationItem>>(Text(context, data, "mb.simulationNotFound", id));
            }
            if (record == null)
            {
                record = new MbQuickSimulationRecord { Id = data.NextId(data.MbQuickSimulations, s => s.Id), UserId = me.Id, MasterId = me.MasterId, AgencyId = me.AgencyId, CreatedDate = DateTime.Now };
                data.MbQuickSimulations.Add(record);
            }
            record.Request = request;
            var funds = request.BasedOnDownPayment ? request.DownPayment : request.OwnFunds ?? request.DownPayment;
            var result = MortgageBrokerCalculator.Simulate(SettingsFor(data, me.MasterId), BestSpread(data, me), DateTime.Today, request.BirthDate.Value,
                request.MonthlyIncome, request.OtherCredits, funds, request.PurchaseType, request.LoanType, request.FinancingType, request.PropertyLocation);
            result.Id = record.Id;
            result.ProspectMortgageBrokerId = request.ProspectMortgageBrokerId;
            result.ContactId = request.ContactId;
            record.Result = result;
            return Respond.Ok(result);
        });
    }

    private static decimal BestSpread(StoreData data, UserRecord user) =>
        RatedBanks(data, user?.MasterId ?? 0).Select(x => WithRate(x.Bank, x.Rate).Spread).DefaultIfEmpty(0).Min();

    /// <summary>The master's banks that have reference rates, in the rates' order.</summary>
    internal static IEnumerable<(MbBankRecord Bank, ProspectMortgageBrokerBankReferenceRatesItem Rate)> RatedBanks(StoreData data, int masterId) =>
        data.MbBankRates
            .Select(rate => (Bank: data.MbBanks.FirstOrDefault(b => b.Id == rate.Bank?.Id && b.MasterId == masterId), Rate: rate))
            .Where(x => x.Bank != null)
            .OrderBy(x => x.Rate.OrderNumber ?? x.Bank.Order).ThenBy(x => x.Bank.Order);

    private static MbBankRecord WithRate(MbBankRecord bank, ProspectMortgageBrokerBankReferenceRatesItem rate)
    {
        var copy = bank.Clone<MbBankRecord>();
        copy.Spread = rate?.Spread is double spread ? (decimal)spread : bank.Spread;
        return copy;
    }

    private static MbSettings WithRate(MbSettings settings, ProspectMortgageBrokerBankReferenceRatesItem rate)
    {
        var copy = settings.Clone<MbSettings>();
        copy.Euribor = rate?.EuriborValue ?? settings.Euribor;
        return copy;
    }

    /// <summary>The calculators' settings with the master's own taxes and effort limit (configuration / tax page).</summary>
    internal static MbSettings SettingsFor(StoreData data, int masterId)
    {
        var config = data.MbConfigs.FirstOrDefault(c => c.MasterId == masterId);
        if (config == null)
        {
            return data.MbSettings;
        }
        var copy = data.MbSettings.Clone<MbSettings>();
        copy.StampTaxCreditUsePercent = config.StampTaxRateOverCreditUse;
        copy.StampTaxBuySellPercent = config.StampTaxRateOverBuySell;
        copy.MaxDsti = config.MaximumEffortPercentage > 0 ? config.MaximumEffortPercentage : copy.MaxDsti;
        return copy;
    }

    private static IEnumerable<MbBankSimulationRecord> SimulationsOf(StoreData data, UserRecord user)
    {
        var processes = Visible(data, user).Select(p => p.Id).ToHashSet();
        return data.MbBankSimulations.Where(s => s.UserId == user?.Id || (s.Request.ProspectMortgageBrokerId is { } p && processes.Contains(p)));
    }

    private static void CompareBanks(StoreData data, MbBankSimulationRecord simulation)
    {
        var r = simulation.Request;
        var loan = r.TotalMortgageValue ?? (r.PropertyPrice - (r.OwnFunds ?? r.DownPayment));
        var income = r.MonthlyIncome ?? r.ContactMonthlySalarayList?.Sum(s => s.MonthlyIncome ?? 0);
        var settings = SettingsFor(data, simulation.MasterId);
        // the banks the master works with (those with reference rates), at their configured spread and Euribor
        foreach (var (bank, rate) in RatedBanks(data, simulation.MasterId))
        {
            var row = simulation.Comparison.FirstOrDefault(c => c.BankId == bank.Id);
            if (row == null)
            {
                row = new ProspectMortgageBrokerBankComparisonItem
                {
                    Id = data.NextId(data.MbBankSimulations.SelectMany(s => s.Comparison).ToList(), c => c.Id),
                    ProspectMortgageBrokerBankSimulationId = simulation.Id,
                    BankId = bank.Id,
                    CreatedDate = DateTime.Now,
                };
                simulation.Comparison.Add(row);
            }
            row.Bank = BankDto(bank);
            row.TaxType = r.TaxType ?? ProspectMortgageBrokerTaxType.Variable;
            row.UpdatedDate = DateTime.Now;
            MortgageBrokerCalculator.Compare(row, WithRate(settings, rate), WithRate(bank, rate), loan, r.LoanMonths, income, (r.OtherCredits ?? 0) + (r.ConsumerCredit ?? 0) + (r.MortgageLoans ?? 0));
        }
    }

    private static MbBankResponseRecord BankAnswer(StoreData data, MbBankSimulationRecord simulation, ProspectMortgageBrokerBankComparisonItem row, MbBankRecord bank, UpdateProspectMortgageBrokerBankSimulationResponseApiModel request)
    {
        var r = simulation.Request;
        var valuation = r.PropertyValuationPrice ?? r.PropertyPrice ?? 0;
        var loan = row.LoanAmount ?? 0;
        var approved = Math.Min(loan, Math.Round(valuation * bank.MaxFinancingPercent / 100, 2));
        var spread = request?.SpreadProposal ?? bank.Spread;
        var rate = data.MbSettings.Euribor + spread;
        var months = row.LoanMonths ?? 0;
        var installment = MortgageBrokerCalculator.Installment(approved, rate, months);
        var response = new MbBankResponseRecord
        {
            Id = data.NextId(data.MbBankResponses, x => x.Id),
            SimulationId = simulation.Id,
            ComparisonId = row.Id,
            BankId = bank.Id,
            UserId = simulation.UserId,
            CreatedDate = DateTime.Now,
        };
        response.Item = new ProspectMortgageBrokerBankSimulationResponseItem
        {
            Id = response.Id,
            ProspectMortgageBrokerBankSimulationId = simulation.Id,
            ProspectMortgageBrokerId = r.ProspectMortgageBrokerId ?? 0,
            Bank = BankDto(bank),
            TaxType = row.TaxType,
            Spread = spread,
            Tan = rate,
            Taeg = rate,
            MonthlyValue = installment,
            Installments = months,
            TotalMortgageValue = loan,
            TotalMortgageValueApprovedByBank = approved,
            AcceptedByBank = approved > 0 && approved >= loan,
            LifeIsuranceValue = Math.Round(approved * bank.LifeInsurancePercent / 100, 2),
            MultiriskInsuranceValue = Math.Round(valuation * bank.MultiriskInsurancePercent / 100, 2),
            ExpensesStartProcess = bank.ExpensesStartProcess,
            ExpensesValuation = bank.ExpensesValuation,
            ExpensesContracting = bank.ExpensesContracting,
            Dsti = row.Dsti,
            UpdatedDate = DateTime.Now,
            CalculatedBy = ProspectMortgageBrokerBankSimulationResponseCalculatedBy.Bank,
        };
        return response;
    }

    private static ProspectMortgageBrokerBankSimulationItem SimulationItem(StoreData data, MbBankSimulationRecord s)
    {
        var r = s.Request;
        var item = new ProspectMortgageBrokerBankSimulationItem
        {
            Id = s.Id,
            ProspectMortgageBrokerId = r.ProspectMortgageBrokerId,
            ContactId = r.ContactId,
            ContactSpouseId = r.ContactSpouseId,
            BirthDate = r.BirthDate,
            MonthlyIncome = r.MonthlyIncome,
            PropertyPrice = r.PropertyPrice,
            PropertyValuationPrice = r.PropertyValuationPrice,
            LoanMonths = r.LoanMonths,
            MonthlyIncomeSum1 = r.MonthlyIncomeSum1,
            MonthlyIncomeSum2 = r.MonthlyIncomeSum2,
            MonthlyIncomeSum3 = r.MonthlyIncomeSum3,
            MortgageLoans = r.MortgageLoans,
            ConsumerCredit = r.ConsumerCredit,
            OtherCredits = r.OtherCredits,
            Feeding = r.Feeding,
            DomesticPayments = r.DomesticPayments,
            DayNursery = r.DayNursery,
            OtherCharges = r.OtherCharges,
            OtherExpenses = r.OthersExpenses,
            TotalMortgageValue = r.TotalMortgageValue,
            DownPayment = r.DownPayment,
            IsBankProperty = r.IsBankProperty,
            HasRequestPropertyValuationPrice = r.HasRequestPropertyValuationPrice,
            PropertyTipologyId = r.PropertyTipologyId,
            AnualDeductions = r.AnualDeductions,
            AnualGrossIncome = r.AnualGrossIncome,
            GrossMonthlyIncome = r.GrossMonthlyIncome,
            Parish = r.Parish,
            GrossBuiltArea = r.GrossBuiltArea,
            YearBuilt = r.YearBuilt,
            ContactMonthlySalarayList = r.ContactMonthlySalarayList,
            MaxInstallmentAmount = r.MaxInstallmentAmount,
        };
        item.ContactName = ContactOf(data, r.ContactId)?.Name;
        item.LoanType = TypeItem(data, "loanTypes", (int?)r.LoanType);
        item.PurchaseType = TypeItem(data, "purchaseTypes", (int?)r.PurchaseType);
        item.PropertyLocation = TypeItem(data, "propertyLocations", (int?)r.PropertyLocation);
        item.PropertyType = r.PropertyType == null ? null : new EnumDataItem { Id = (int)r.PropertyType, Name = r.PropertyType.ToString() };
        item.FinancingType = r.FinancingType == null ? null : new EnumDataItem { Id = (int)r.FinancingType, Name = r.FinancingType.ToString() };
        item.TaxType = r.TaxType ?? ProspectMortgageBrokerTaxType.Variable;
        item.BankComparison = s.Comparison.Select(c => c.Clone<ProspectMortgageBrokerBankComparisonItem>()).ToList();
        item.BankResponse = data.MbBankResponses.Where(x => x.SimulationId == s.Id).OrderBy(x => x.Id).Select(x => x.Item).ToList();
        item.MonthlyInstallmentAmount = s.Comparison.Select(c => c.MonthlyInstallment).Where(m => m != null).DefaultIfEmpty().Min();
        return item;
    }

    private static DateTime? Date(Microsoft.Extensions.Primitives.StringValues value) =>
        DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

    private static decimal? Dec(Microsoft.Extensions.Primitives.StringValues value) =>
        decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : null;

    private static TEnum? Enum<TEnum>(Microsoft.Extensions.Primitives.StringValues value) where TEnum : struct, System.Enum =>
        System.Enum.TryParse<TEnum>(value.ToString(), true, out var e) ? e : null;

    // ---------------------------------------------------------------- evaluation, contract, notifications, pipeline

    private static void MapFollowUp(IEndpointRouteBuilder app)
    {
        var evaluation = app.MapGroup(Root + "/ProspectMortgageBrokerEvaluation");

        // [Post("")] the property's evaluation of a process (one per process); the process moves to evaluation
        evaluation.MapPost("", (CreateProspectMortgageBrokerEvaluationRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                if (p.Evaluation != null)
                {
                    return Respond.Invalid<BaseResponse<int>>(Respond.Validation("ProspectMortgageBrokerId", Text(context, data, "mb.evaluationExists", p.Id)));
                }
                p.Evaluation = new ProspectMortgageBrokerEvaluation
                {
                    Id = data.NextId(data.MbProcesses.Where(x => x.Evaluation != null).Select(x => x.Evaluation).ToList(), e => e.Id),
                    ProspectMortgageBrokerId = p.Id,
                    DateRequested = request.DateRequested,
                    DateScheduled = request.DateScheduled,
                    DateReply = request.DateReply,
                    RatedValue = request.RatedValue,
                    EvaluatorFirm = request.EvaluatorFirm,
                    EvaluatorName = request.EvaluatorName,
                    EvaluationAccepted = request.EvaluationAccepted,
                };
                Advance(p, ProspectMortgageBrokerStatusType.Avaliation);
                return Respond.Ok(p.Evaluation.Id);
            }));

        // [Put("/{id}")] changes an evaluation
        evaluation.MapPut("/{id:int}", (int id, UpdateProspectMortgageBrokerEvaluationRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return store.Write(data =>
            {
                var process = Visible(data, data.User(userId)).FirstOrDefault(p => p.Evaluation?.Id == id);
                if (process == null)
                {
                    return Respond.NotFound<BaseResponse>(Text(context, data, "mb.processNotFound", id));
                }
                var e = process.Evaluation;
                e.DateRequested = request?.DateRequested;
                e.DateScheduled = request?.DateScheduled;
                e.DateReply = request?.DateReply;
                e.RatedValue = request?.RatedValue;
                e.EvaluatorFirm = request?.EvaluatorFirm;
                e.EvaluatorName = request?.EvaluatorName;
                e.EvaluationAccepted = request?.EvaluationAccepted;
                e.Notes = request?.Notes;
                return Respond.Ok();
            });
        });

        // [Post("/EvaluationRequest")] asks for the evaluation by e-mail (recorded)
        evaluation.MapPost("/EvaluationRequest", (CreateProspectMortgageBrokerRequestEvaluationRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
                EmailContacts(data, context.UserId(), p, "evaluation", request.ContactId, request.UserNotes)
                    ? Respond.Ok()
                    : Respond.Invalid<BaseResponse>(Respond.Validation("ContactId", Text(context, data, "mb.noRecipient")))));

        var contract = app.MapGroup(Root + "/ProspectMortgageBrokerContract");

        // [Put("/Schedule")] the deed's date and place; the process moves to contract; with SendNotification the contacts are e-mailed
        contract.MapPut("/Schedule", (UpdateScheduleProspectMortgageBrokerContractRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                p.ScheduleDate = request.ScheduledDate;
                p.ContractRealizationAddress = request.ContractRealizationAddress;
                Advance(p, ProspectMortgageBrokerStatusType.Contract);
                if (request.SendNotification)
                {
                    EmailContacts(data, context.UserId(), p, "schedule", request.ContactIdsToNotify, request.UserNotes);
                    foreach (var cc in request.CCEmailsToNotify ?? new List<string>())
                    {
                        RecordEmail(data, context.UserId(), p.Id, "schedule", null, cc, "CC", request.UserNotes);
                    }
                }
                return Respond.Ok();
            }));

        // [Put("/Realization")] the deed done: its date and file
        contract.MapPut("/Realization", (UpdateRealizationProspectMortgageBrokerContractRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                p.RealizationDate = request.RealizationDate;
                if (request.FileId != null)
                {
                    if (p.Documents.All(d => d.Id != request.FileId))
                    {
                        return Respond.NotFound<BaseResponse>(Text(context, data, "mb.documentNotFound", request.FileId));
                    }
                    p.RealizationFileId = request.FileId.Value.ToString(CultureInfo.InvariantCulture);
                }
                Advance(p, ProspectMortgageBrokerStatusType.Contract);
                return Respond.Ok();
            }));

        // [Post("/SendMailWithDocumentListForDeed")] the documents each party brings to the deed (e-mails recorded)
        contract.MapPost("/SendMailWithDocumentListForDeed", (SendMailWithDocumentForDeedProspectMortgageBrokerContractRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse>(context, store, request?.ProspectMortgageBrokerId ?? 0, (data, p) =>
            {
                var ids = (request.Holder ?? Array.Empty<int>()).Concat(request.Guarantor ?? Array.Empty<int>()).Concat(request.Seller ?? Array.Empty<int>()).ToList();
                return EmailContacts(data, context.UserId(), p, "deed", ids, request.UserNotes)
                    ? Respond.Ok()
                    : Respond.Invalid<BaseResponse>(Respond.Validation("Holder", Text(context, data, "mb.noRecipient")));
            }));

        var notifications = app.MapGroup(Root + "/ProspectMortgageBrokerNotifications");

        // [Get("/{id}")] who is told of the deed; [Post("")] adds or changes one
        notifications.MapGet("/{id:int}", (int id, HttpContext context, Store store) =>
            WithProcess<BaseListResponse<ProspectMortgageBrokerNotifications>>(context, store, id, (data, p) => Respond.All(p.Notifications.OrderBy(n => n.NotificationDate))));
        notifications.MapPost("", (SaveProspectMortgageBrokerNotificationsRequest request, HttpContext context, Store store) =>
            WithProcessWrite<BaseResponse<int>>(context, store, request?.ProspectId ?? 0, (data, p) =>
            {
                var item = p.Notifications.FirstOrDefault(n => n.Id == request.Id && request.Id > 0);
                if (item == null)
                {
                    item = new ProspectMortgageBrokerNotifications { Id = data.NextId(data.MbProcesses.SelectMany(x => x.Notifications).ToList(), n => n.Id), ProspectId = p.Id };
                    p.Notifications.Add(item);
                }
                item.ContactId = request.ContactId;
                item.Name = request.Name;
                item.Email = request.Email;
                item.NotificationType = request.NotificationType;
                item.NotificationDate = request.NotificationDate;
                return Respond.Ok(item.Id);
            }));

        // [Get("/ProspectMortgageBrokerPipeline")] the open processes as pipeline cards; AgencyId and GoalId filter
        app.MapGet(Root + "/ProspectMortgageBrokerPipeline", (HttpContext context, Store store) =>
        {
            var agencyId = Int(context.Request.Query["AgencyId"]);
            var goalId = Int(context.Request.Query["GoalId"]);
            var userId = context.UserId();
            return store.Read(data =>
            {
                var me = data.User(userId);
                return Respond.All(Visible(data, me)
                    .Where(p => !IsEnded(p))
                    .Where(p => agencyId == null || p.AgencyId == agencyId)
                    .Where(p => goalId == null || (goalId == 1 && SimulationOf(data, p)?.Request.LoanType != ProspectMortgageBrokerLoanType.CreditTransfer)
                                               || (goalId == 2 && SimulationOf(data, p)?.Request.LoanType == ProspectMortgageBrokerLoanType.CreditTransfer))
                    .OrderBy(p => p.StatusId).ThenByDescending(p => p.CreatedDate)
                    .Select(p => PipelineItem(data, p)));
            });
        });
    }

    private static ProspectMortgageBrokerPipeline PipelineItem(StoreData data, MbProcessRecord p)
    {
        var request = SimulationOf(data, p)?.Request;
        var responses = data.MbBankResponses.Where(r => r.SimulationId == p.SimulationId).ToList();
        var tasks = data.MbTasks.Where(t => t.ProspectMortgageId == p.Id && t.CompletedDate == null).ToList();
        var due = (MbTaskRecord t) => (t.EstimatedEndDate ?? t.EstimatedStartDate)?.Date;
        var owner = data.User(p.ProcessOwnerId ?? p.UserId);
        return new ProspectMortgageBrokerPipeline
        {
            Id = p.Id,
            AgencyId = p.AgencyId,
            AgencyName = data.Agency(p.AgencyId)?.Name,
            ContactId = p.ContactId,
            ContactName = ContactOf(data, p.ContactId)?.Name,
            StatusId = p.StatusId,
            StatusName = StatusName(data, p.StatusId),
            ProspectPrice = request?.PropertyPrice,
            MortgageAmount = request?.TotalMortgageValue,
            MortgageValueApprovedByBank = p.TotalMortgageValueApprovedByBank ?? responses.Select(r => r.Item.TotalMortgageValueApprovedByBank).Max(),
            Date = p.CreatedDate,
            PreApprovedBankNames = responses.Where(r => r.Item.AcceptedByBank == true).Select(r => r.Item.Bank?.Name).Distinct().ToArray(),
            WaitingDecisionBankNames = Array.Empty<string>(),
            ProposalSentToBank = responses.Select(r => r.Item.Bank?.Name).Distinct().ToArray(),
            EvaluationDateScheduled = p.Evaluation?.DateScheduled,
            DeedDate = p.ScheduleDate,
            LoanType = TypeItem(data, "loanTypes", (int?)request?.LoanType),
            PurchaseType = TypeItem(data, "purchaseTypes", (int?)request?.PurchaseType),
            PropertyLocation = TypeItem(data, "propertyLocations", (int?)request?.PropertyLocation),
            Tasks = new ProspectMortgageBrokerPipelineTasks
            {
                IsOverdue = tasks.Count(t => due(t) < DateTime.Today),
                IsToday = tasks.Count(t => due(t) == DateTime.Today),
                IsFuture = tasks.Count(t => due(t) > DateTime.Today),
            },
            AgentName = owner?.Name,
            AgentPhoto = owner?.Picture,
            MasterId = p.MasterId,
            LastInteration = p.UpdatedDate ?? p.CreatedDate,
            IsDemo = data.Agency(p.AgencyId)?.Demo,
        };
    }

    // ---------------------------------------------------------------- type lists

    private static void MapLists(IEndpointRouteBuilder app)
    {
        var types = app.MapGroup(Root + "/ProspectMortgageBrokerTypes");
        foreach (var (route, list) in new[]
        {
            ("/PurchaseTypeList", "purchaseTypes"),
            ("/LoanTypeList", "loanTypes"),
            ("/PropertyLocationList", "propertyLocations"),
            ("/GoalList", "goalTypes"),
            ("/CommissionMonthTypeList", "commissionMonthTypes"),
        })
        {
            types.MapGet(route, (Store store) => store.Read(data => Respond.All(
                (data.MbTypes.GetValueOrDefault(list) ?? new List<MbNamedItem>()).Select(t => new EnumDataItem { Id = t.Id, Name = t.Name }))));
        }

        // [Get("/ProspectMortgageBrokerClosingReasons")] filtered by Disabled and ForSuccess when given
        app.MapGet(Root + "/ProspectMortgageBrokerClosingReasons", (HttpContext context, Store store) =>
        {
            var q = context.Request.Query;
            bool? disabled = bool.TryParse(q["Disabled"], out var d) ? d : null;
            bool? forSuccess = bool.TryParse(q["ForSuccess"], out var s) ? s : null;
            return store.Read(data => Respond.All(data.MbClosingReasons
                .Where(r => disabled == null || r.Disabled == disabled)
                .Where(r => forSuccess == null || r.ForSuccess == forSuccess)
                .OrderBy(r => r.Id)));
        });
    }
}
