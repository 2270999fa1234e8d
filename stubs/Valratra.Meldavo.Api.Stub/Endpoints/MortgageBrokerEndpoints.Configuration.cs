// Stand-in for the Meldavo back end: the mortgage-brokers configuration (banks and rates, agency, agents, commissions, required documents, taxes) and reports.
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification;
using Bank = Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static partial class MortgageBrokerEndpoints
{
    private static void MapConfiguration(IEndpointRouteBuilder app)
    {
        var rates = app.MapGroup(Root + "/ProspectMortgageBrokerBankReferenceRates");

        // [Get("/List")] the reference rates of the master's banks
        rates.MapGet("/List", (HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            return Respond.All(RatedBanks(data, me?.MasterId ?? 0).Select(x => RateItem(x.Rate, x.Bank)));
        }));

        // [Post("")] associates a bank: its rates start from the bank's own figures and the settings
        rates.MapPost("", (CreateProspectMortgageBrokerBankReferenceRatesRequest request, HttpContext context, Store store) => store.Write(data =>
        {
            var me = data.User(context.UserId());
            var bank = data.MbBanks.FirstOrDefault(b => b.Id == request?.BankId && b.MasterId == me?.MasterId);
            if (bank == null)
            {
                return Respond.NotFound<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>>(Text(context, data, "mb.bankNotFound", request?.BankId));
            }
            if (data.MbBankRates.Any(r => r.Bank?.Id == bank.Id))
            {
                return Respond.Invalid<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>>(Respond.Validation("BankId", Text(context, data, "mb.bankAssociated", bank.Name)));
            }
            var settings = SettingsFor(data, bank.MasterId);
            var rate = new ProspectMortgageBrokerBankReferenceRatesItem
            {
                Id = data.NextId(data.MbBankRates, r => r.Id),
                OrderNumber = RatedBanks(data, bank.MasterId).Count() + 1,
                Bank = new Bank { Id = bank.Id },
                Spread = (double)bank.Spread,
                EuriborValue = settings.Euribor,
                MaximumAge = settings.MaxAgeAtLoanEnd,
                MaximumLoanYearsAllowed = settings.MaxLoanYears,
            };
            data.MbBankRates.Add(rate);
            return Respond.Ok(RateItem(rate, bank));
        }));

        // [Put("")] the rates of a bank
        rates.MapPut("", (UpdateProspectMortgageBrokerBankReferenceRatesRequest request, HttpContext context, Store store) => store.Write(data =>
        {
            var me = data.User(context.UserId());
            var rate = RatedBanks(data, me?.MasterId ?? 0).Select(x => x.Rate).FirstOrDefault(r => r.Id == request?.Id);
            if (rate == null)
            {
                return Respond.NotFound<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>>(Text(context, data, "mb.rateNotFound", request?.Id));
            }
            var bankId = rate.Bank?.Id;
            request.CopyTo(rate);
            rate.Bank = new Bank { Id = bankId };
            return Respond.Ok(RateItem(rate, data.MbBanks.First(b => b.Id == bankId)));
        }));

        // [Delete("/{id}")] the master stops working with the bank
        rates.MapDelete("/{id:int}", (int id, HttpContext context, Store store) => store.Write(data =>
        {
            var me = data.User(context.UserId());
            var rate = RatedBanks(data, me?.MasterId ?? 0).Select(x => x.Rate).FirstOrDefault(r => r.Id == id);
            if (rate == null)
            {
                return Respond.NotFound<BaseResponse>(Text(context, data, "mb.rateNotFound", id));
            }
            data.MbBankRates.Remove(rate);
            return Respond.Ok();
        }));

        var config = app.MapGroup(Root + "/ProspectMortgageBrokerConfig");

        // [Get("")] / [Post("")] / [Put("")] the master's taxes and limits; [Get("/BankList")]; [Get("/AgencyList")]
        config.MapGet("", (HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            var item = data.MbConfigs.FirstOrDefault(c => c.MasterId == me?.MasterId);
            return item == null ? Respond.NotFound<BaseResponse<ProspectMortgageBrokerConfigItem>>(Text(context, data, "mb.configNotFound")) : Respond.Ok(item);
        }));
        config.MapPost("", (CreateProspectMortgageBrokerConfigRequest request, HttpContext context, Store store) =>
            SaveConfig(context, store, null, request?.DefaultBankForSimulation, request?.StampTaxRateOverCreditUse ?? 0, request?.StampTaxRateOverBuySell ?? 0, request?.MaximumEffortPercentage ?? 0));
        config.MapPut("", (UpdateProspectMortgageBrokerConfigRequest request, HttpContext context, Store store) =>
            SaveConfig(context, store, request?.Id, request?.DefaultBankForSimulation, request?.StampTaxRateOverCreditUse ?? 0, request?.StampTaxRateOverBuySell ?? 0, request?.MaximumEffortPercentage ?? 0));
        config.MapGet("/BankList", (HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            return Respond.All(data.MbBanks.Where(b => b.MasterId == me?.MasterId).OrderBy(b => b.Order).Select(BankDto));
        }));
        config.MapGet("/AgencyList", (HttpContext context, Store store) =>
        {
            var term = context.Request.Query["searchTerm"].ToString().Trim();
            return store.Read(data =>
            {
                var me = data.User(context.UserId());
                return Respond.All(data.Agencies
                    .Where(a => a.MasterId == me?.MasterId && (term.Length == 0 || a.Name.Contains(term, StringComparison.OrdinalIgnoreCase)))
                    .OrderBy(a => a.Name)
                    .Select(AgencyItem));
            });
        });

        var agency = app.MapGroup(Root + "/ProspectMortgageBrokerAgency");

        // [Get("/GetAgencyConfigById/{id}")] an agency's intermediary data (empty until saved)
        agency.MapGet("/GetAgencyConfigById/{id:int}", (int id, HttpContext context, Store store) => store.Read(data =>
        {
            var me = data.User(context.UserId());
            if (data.Agency(id)?.MasterId != me?.MasterId)
            {
                return Respond.NotFound<BaseResponse<ProspectMortgageBrokerAgencyConfigItem>>(Text(context, data, "mb.agencyNotFound", id));
            }
            return Respond.Ok(data.MbAgencyConfigs.FirstOrDefault(c => c.AgencyId == id) ?? new ProspectMortgageBrokerAgencyConfigItem { AgencyId = id });
        }));

        // [Put("/UpdateAgencyConfig")]
        agency.MapPut("/UpdateAgencyConfig", (UpdateProspectMortgageBrokerAgencyConfigRequest request, HttpContext context, Store store) => store.Write(data =>
        {
            var me = data.User(context.UserId());
            if (data.Agency(request?.AgencyId)?.MasterId != me?.MasterId)
            {
                return Respond.NotFound<BaseResponse<int>>(Text(context, data, "mb.agencyNotFound", request?.AgencyId));
            }
            var item = data.MbAgencyConfigs.FirstOrDefault(c => c.AgencyId == request.AgencyId);
            if (item == null)
            {
                item = new ProspectMortgageBrokerAgencyConfigItem { Id = data.NextId(data.MbAgencyConfigs, c => c.Id), AgencyId = request.AgencyId };
                data.MbAgencyConfigs.Add(item);
            }
            item.LiabilityInsurance = request.LiabilityInsurance;
            item.MeansOfDisputeResolution = request.MeansOfDisputeResolution;
            item.ICVCommercialName = request.ICVCommercialName;
            item.ICVCommercialTaxIdNumber = request.ICVCommercialTaxIdNumber;
            item.ICVCommercialTelephone = request.ICVCommercialTelephone;
            item.ICVCommercialEMail = request.ICVCommercialEMail;
            item.ICVCommercialStreetName = request.ICVCommercialStreetName;
            item.ICVCommercialBuildingNumber = request.ICVCommercialBuildingNumber;
            item.ICVCommercialFloorNumber = request.ICVCommercialFloorNumber;
            item.ICVCommercialPostalCode = request.ICVCommercialPostalCode;
            item.ICVCommercialLocality = request.ICVCommercialLocality;
            item.RgpdBlockBankIds = request.RgpdBlockBankIds;
            return Respond.Ok(item.Id);
        }));

        var agents = app.MapGroup(Root + "/ProspectMortgageBrokerAgentConfig");

        // [Get("/ListByFilter")] the users of an agency and their MB switches
        agents.MapGet("/ListByFilter", (HttpContext context, Store store) =>
        {
            var agencyId = Int(context.Request.Query["AgencyId"]);
            var name = context.Request.Query["AgentName"].ToString().Trim();
            return store.Read(data =>
            {
                var me = data.User(context.UserId());
                return Respond.All(data.Users
                    .Where(u => u.MasterId == me?.MasterId && (agencyId == null || u.AgencyId == agencyId))
                    .Where(u => name.Length == 0 || u.Name.Contains(name, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(u => u.Name)
                    .Select(u => AgentOf(data, u)));
            });
        });

        // [Put("/EnableAgent")], [Put("/EnableAllProspectAccess")]
        agents.MapPut("/EnableAgent", (UpdateMortgageBrokerEnabledAgentRequest request, HttpContext context, Store store) =>
            SwitchAgent(context, store, request?.InetUserId, (data, user) => user.MortgageBrokerEnabled = request.Enabled));
        agents.MapPut("/EnableAllProspectAccess", (UpdateMortgageBrokerAllProspectAccessRequest request, HttpContext context, Store store) =>
            SwitchAgent(context, store, request?.InetUserId, (data, user) =>
            {
                data.MbAllProspectAccess.RemoveAll(id => id == user.Id);
                if (request.Enabled)
                {
                    data.MbAllProspectAccess.Add(user.Id);
                }
            }));

        // [Get("/IsAllProspectAccessEnabled/{userId}")]
        agents.MapGet("/IsAllProspectAccessEnabled/{userId}", (string userId, Store store) =>
            store.Read(data => Respond.Ok<bool?>(data.MbAllProspectAccess.Contains(userId))));

        var commissions = app.MapGroup(Root + "/ProspectMortgageBrokerCommissions");

        // [Get("/List")] a bank's commissions of a year (for an agency, or AgencyId -1/none for all)
        commissions.MapGet("/List", (HttpContext context, Store store) =>
        {
            var q = context.Request.Query;
            var year = Int(q["Year"]) ?? DateTime.Today.Year;
            var bankId = Int(q["BankId"]);
            var agencyId = Int(q["AgencyId"]) > 0 ? Int(q["AgencyId"]) : null;
            return store.Read(data =>
            {
                var saved = data.MbCommissions.FirstOrDefault(c => c.Year == year && c.BankId == bankId && c.AgencyId == agencyId);
                return Respond.Ok(new ProspectMortgageBrokerCommissionsItem
                {
                    BankId = bankId ?? 0,
                    AgencyId = agencyId,
                    CommissionType = saved?.CommissionType,
                    Values = (saved?.Values ?? new List<ProspectMortgageBrokerCommissionsValueItem>()).Select(v => v.Clone<ProspectMortgageBrokerCommissionsValueItem>()).ToList(),
                });
            });
        });

        // [Post("")] saves them
        commissions.MapPost("", (SaveProspectMortgageBrokerCommissionsRequest request, HttpContext context, Store store) => store.Write(data =>
        {
            var me = data.User(context.UserId());
            if (data.MbBanks.All(b => b.Id != request?.BankId || b.MasterId != me?.MasterId))
            {
                return Respond.NotFound<BaseResponse>(Text(context, data, "mb.bankNotFound", request?.BankId));
            }
            var agencyId = request.AgencyId is > 0 ? request.AgencyId : null;
            data.MbCommissions.RemoveAll(c => c.Year == request.Year && c.BankId == request.BankId && c.AgencyId == agencyId);
            request.AgencyId = agencyId;
            data.MbCommissions.Add(request);
            return Respond.Ok();
        }));

        var required = app.MapGroup(Root + "/ProspectMortgageBrokerDocumentTypeForNotification");

        // [Get("/List")] each notification step with every document type, on or off
        required.MapGet("/List", (Store store) => store.Read(data =>
        {
            var types = data.MbReferenceData.GetValueOrDefault("documentTypes") ?? new List<MbReferenceItem>();
            return Respond.All(new[] { ProspectMortgageBrokerNotificationType.Evaluation, ProspectMortgageBrokerNotificationType.Approval, ProspectMortgageBrokerNotificationType.Deed, ProspectMortgageBrokerNotificationType.DocumentDeed }
                .Select(step => new ProspectMortgageBrokerDocumentTypeForNotificationItem
                {
                    NotificationType = step,
                    Name = step.ToString(),
                    Itens = types.Select(t =>
                    {
                        var saved = data.MbRequiredDocuments.FirstOrDefault(r => r.NotificationType == step && r.DocumentTypeId == t.Id);
                        return new ProspectMortgageBrokerDocumentTypeForNotificationDocumentItem { DocumentTypeId = t.Id, Description = t.Name, Enabled = saved?.Enabled == true, IsRequired = saved?.Required == true };
                    }).ToList(),
                }));
        }));

        // [Post("")] asks for a document at a step; [Delete("")] (query) stops asking
        required.MapPost("", (DocumentTypeForNotificationRequest request, Store store) => store.Write(data =>
        {
            data.MbRequiredDocuments.RemoveAll(r => r.NotificationType == request.NotificationType && r.DocumentTypeId == request.DocumentTypeId);
            data.MbRequiredDocuments.Add(request);
            return Respond.Ok(true);
        }));
        required.MapDelete("", (HttpContext context, Store store) =>
        {
            var q = context.Request.Query;
            var step = Enum<ProspectMortgageBrokerNotificationType>(q["NotificationType"]);
            var typeId = Int(q["DocumentTypeId"]);
            return store.Write(data => Respond.Ok(data.MbRequiredDocuments.RemoveAll(r => r.NotificationType == step && r.DocumentTypeId == typeId) > 0));
        });

        var intermediary = app.MapGroup(Root + "/ProspectMortgageBrokerCreditIntermediary");

        // [Get("")] / [Post("")] an agency's (or agent's) registration at a bank
        intermediary.MapGet("", (HttpContext context, Store store) =>
        {
            var q = context.Request.Query;
            var bankId = Int(q["BankId"]);
            var agencyId = Int(q["SelectedAgencyId"]);
            var agentId = q["AgentId"].ToString();
            return store.Read(data =>
            {
                var saved = data.MbCreditIntermediaries.FirstOrDefault(c => c.BankId == bankId && c.SelectedAgencyId == agencyId && (c.AgentId ?? "") == agentId);
                return Respond.Ok(saved == null ? null : IntermediaryItem(data, saved));
            });
        });
        intermediary.MapPost("", (RegisterProspectMortgageBrokerCreditIntermediaryRequest request, Store store) => store.Write(data =>
        {
            data.MbCreditIntermediaries.RemoveAll(c => c.BankId == request.BankId && c.SelectedAgencyId == request.SelectedAgencyId && (c.AgentId ?? "") == (request.AgentId ?? ""));
            data.MbCreditIntermediaries.Add(request);
            return Respond.Ok(IntermediaryItem(data, request));
        }));
    }

    private static ProspectMortgageBrokerBankReferenceRatesItem RateItem(ProspectMortgageBrokerBankReferenceRatesItem rate, MbBankRecord bank)
    {
        var item = rate.Clone<ProspectMortgageBrokerBankReferenceRatesItem>();
        item.Bank = BankDto(bank);
        return item;
    }

    private static void CopyTo(this UpdateProspectMortgageBrokerBankReferenceRatesRequest request, ProspectMortgageBrokerBankReferenceRatesItem rate)
    {
        var copy = request.Clone<ProspectMortgageBrokerBankReferenceRatesItem>();
        foreach (var property in typeof(ProspectMortgageBrokerBankReferenceRatesItem).GetProperties().Where(p => p.CanWrite && p.Name != nameof(rate.Bank)))
        {
            property.SetValue(rate, property.GetValue(copy));
        }
    }

    private static BaseResponse<ProspectMortgageBrokerConfigItem> SaveConfig(HttpContext context, Store store, int? id, int? defaultBank, decimal creditUse, decimal buySell, decimal effort) => store.Write(data =>
    {
        var me = data.User(context.UserId());
        var item = data.MbConfigs.FirstOrDefault(c => c.MasterId == me.MasterId);
        if (item == null)
        {
            item = new ProspectMortgageBrokerConfigItem { Id = data.NextId(data.MbConfigs, c => c.Id), MasterId = me.MasterId };
            data.MbConfigs.Add(item);
        }
        item.DefaultBankForSimulation = defaultBank;
        item.StampTaxRateOverCreditUse = creditUse;
        item.StampTaxRateOverBuySell = buySell;
        item.MaximumEffortPercentage = effort;
        return Respond.Ok(item);
    });

    private static AgentItem AgentOf(StoreData data, UserRecord user) => new()
    {
        InetUserId = user.Id,
        ShortName = user.Name,
        EmailAddress = user.Email,
        PhotoUrl = user.Picture,
        MasterId = user.MasterId,
        RoleName = data.MainRole(user)?.Name,
        MortgageBrokerEnabled = user.MortgageBrokerEnabled,
        MortgageBrokerAllProspectAccess = data.MbAllProspectAccess.Contains(user.Id),
    };

    private static BaseResponse<AgentItem> SwitchAgent(HttpContext context, Store store, string userId, Action<StoreData, UserRecord> change) => store.Write(data =>
    {
        var me = data.User(context.UserId());
        var user = data.User(userId);
        if (user == null || user.MasterId != me?.MasterId)
        {
            return Respond.NotFound<BaseResponse<AgentItem>>(Text(context, data, "mb.contactNotFound", userId));
        }
        change(data, user);
        return Respond.Ok(AgentOf(data, user));
    });

    private static ProspectMortgageBrokerCreditIntermediaryItem IntermediaryItem(StoreData data, RegisterProspectMortgageBrokerCreditIntermediaryRequest saved)
    {
        var agency = data.Agency(saved.SelectedAgencyId);
        return new ProspectMortgageBrokerCreditIntermediaryItem
        {
            Bank = BankDto(data.MbBanks.FirstOrDefault(b => b.Id == saved.BankId)),
            Agency = agency == null ? null : new SharedModel.Models.MortgageBroker.Externals.Agency { Id = agency.Id, Name = agency.Name, CommercialName = agency.Name, MasterId = agency.MasterId },
            AgentId = saved.AgentId,
            AgentName = data.User(saved.AgentId)?.Name,
            Number = saved.Number,
            Disabled = saved.Disabled,
            UserName = saved.UserName,
            ExternalId = saved.ExternalId,
        };
    }
}
