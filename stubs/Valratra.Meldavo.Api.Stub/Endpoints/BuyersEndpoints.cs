// Stand-in for the Meldavo back end: the buyers area — the prospect buyers (list, detail) and a buyer's visits, proposals and transaction (IProspectBuyersService, IVisitsService, IProposalsService, ITransactionsService).
using System.Globalization;
using System.Text;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Proposal;
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using Valratra.Meldavo.SharedModel.Models.Transactions;
using Valratra.Meldavo.SharedModel.Models.Visits;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Proposals;
using Valratra.Meldavo.SharedModel.Operations.Transactions;
using Valratra.Meldavo.SharedModel.Operations.Visits;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class BuyersEndpoints
{
    // visit states (names in seed.json "visitStates")
    public const int VisitScheduled = 1, VisitConfirmed = 2, VisitDone = 5;
    // proposal states (names in seed.json "proposalStates")
    public const int ProposalPending = 1, ProposalAccepted = 2, ProposalRefused = 3, ProposalCountered = 4;
    // transaction states (names in seed.json "transactionStates")
    public const int TransactionInProgress = 1, TransactionDone = 2, TransactionCancelled = 3;

    public static IEndpointRouteBuilder MapBuyersEndpoints(this IEndpointRouteBuilder app)
    {
        var store = app.ServiceProvider.GetRequiredService<Store>();
        store.Write(data => Normalize(data, store.SeededAt));

        MapProspectBuyer(app.MapGroup("/ProspectBuyer/v1/ProspectBuyer"));
        MapVisit(app.MapGroup("/Visit/v2/Visit"));
        MapProposal(app.MapGroup("/Proposal/v2/Proposal"));
        MapTransaction(app.MapGroup("/Transaction/v1/Transaction"));
        return app;
    }

    private static void MapProspectBuyer(RouteGroupBuilder group)
    {
        // [Get("/ProspectBuyer/v1/ProspectBuyer")] Task<BaseListResponse<ProspectBuyerItem>> List(ListProspectBuyersRequest request);
        // The buyers the caller may open (those of the caller's network), by contact name.
        group.MapGet("", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<ProspectBuyerItem>>(problems);
            }
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            return store.Read(data => Respond.Page(data.ProspectBuyers.Where(b => Buyer(data, b.Id, userId) != null)
                .OrderBy(b => b.ContactName).Select(b => ToBuyerItem(data, b, origin)), page));
        });

        // [Get("/ProspectBuyer/v1/ProspectBuyer/{id}")] Task<BaseResponse<ProspectBuyerDetail>> Detail(int id);
        group.MapGet("/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var origin = OidcEndpoints.Origin(context.Request);
            var detail = store.Read(data => Buyer(data, id, context.UserId()) is { } buyer ? ToBuyerDetail(data, buyer, origin) : null);
            return detail == null ? Respond.NotFound<BaseResponse<ProspectBuyerDetail>>(context.Text("buyers.buyerNotFound", id)) : Respond.Ok(detail);
        });

        // [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Visits")] Task<BaseListResponse<ProspectBuyerVisit>> Visits(int id);
        group.MapGet("/{id:int}/Visits", (int id, HttpContext context, Store store) =>
        {
            var origin = OidcEndpoints.Origin(context.Request);
            var visits = store.Read(data => Buyer(data, id, context.UserId()) == null ? null
                : data.Visits.Where(v => v.ProspectBuyerId == id).OrderByDescending(v => v.VisitDate)
                    .Select(v => ToBuyerVisit(data, v, origin)).ToList());
            return visits == null ? Respond.NotFound<BaseListResponse<ProspectBuyerVisit>>(context.Text("buyers.buyerNotFound", id)) : Respond.All(visits);
        });

        // VisitsCalendarEndpointUrl: {base}/ProspectBuyer/v1/ProspectBuyer/{id}/Visits/Calendar, opened by the browser (no token)
        group.MapGet("/{id:int}/Visits/Calendar", (int id, HttpContext context, Store store) =>
        {
            var events = store.Read(data => data.ProspectBuyers.Any(b => b.Id == id)
                ? data.Visits.Where(v => v.ProspectBuyerId == id).OrderBy(v => v.VisitDate).Select(v => (v, data.BuyerProperties.FirstOrDefault(p => p.Id == v.ProspectId))).ToList()
                : null);
            return events == null ? Results.NotFound() : Calendar(context, $"buyer-{id}-visits", events);
        }).AllowAnonymous();

        // [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Proposals")] Task<BaseListResponse<ProspectBuyerProposal>> Proposals(int id);
        group.MapGet("/{id:int}/Proposals", (int id, HttpContext context, Store store) =>
        {
            var proposals = store.Read(data => Buyer(data, id, context.UserId()) == null ? null
                : data.Proposals.Where(p => p.ProspectBuyerId == id).OrderByDescending(p => p.CreatedDate)
                    .Select(p => ToBuyerProposal(data, p, OidcEndpoints.Origin(context.Request))).ToList());
            return proposals == null ? Respond.NotFound<BaseListResponse<ProspectBuyerProposal>>(context.Text("buyers.buyerNotFound", id)) : Respond.All(proposals);
        });

        // [Get("/ProspectBuyer/v1/ProspectBuyer/{id}/Transaction")] Task<BaseResponse<ProspectBuyerTransactioDetail>> Transaction(int id);
        group.MapGet("/{id:int}/Transaction", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var detail = store.Read(data =>
            {
                if (Buyer(data, id, userId) == null)
                {
                    return null;
                }
                var transaction = data.BuyerTransactions
                    .Where(t => data.Proposals.Any(p => p.Id == t.ProposalId && p.ProspectBuyerId == id))
                    .OrderByDescending(t => t.CreatedDate).ThenByDescending(t => t.Id).FirstOrDefault();
                return transaction == null ? null : ToTransactionDetail(data, transaction, data.User(userId), OidcEndpoints.Origin(context.Request));
            });
            return detail == null ? Respond.NotFound<BaseResponse<ProspectBuyerTransactioDetail>>(context.Text("transaction.notFound", id)) : Respond.Ok(detail);
        });
    }

    private static void MapVisit(RouteGroupBuilder group)
    {
        // [Get("/Visit/v2/Visit/{id}")] Task<BaseResponse<VisitDetail>> Detail(int id);
        group.MapGet("/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var detail = store.Read(data =>
            {
                var visit = data.Visits.FirstOrDefault(v => v.Id == id);
                return visit == null || Buyer(data, visit.ProspectBuyerId, userId) == null ? null : ToVisitDetail(data, visit, origin);
            });
            return detail == null ? Respond.NotFound<BaseResponse<VisitDetail>>(context.Text("visit.notFound", id)) : Respond.Ok(detail);
        });

        // VisitCalendarEndpointUrl: {base}/visit/v2/visit/{visitId}/calendar, opened by the browser (no token)
        group.MapGet("/{id:int}/calendar", (int id, HttpContext context, Store store) =>
        {
            var events = store.Read(data => data.Visits.Where(v => v.Id == id).Select(v => (v, data.BuyerProperties.FirstOrDefault(p => p.Id == v.ProspectId))).ToList());
            return events.Count == 0 ? Results.NotFound() : Calendar(context, $"visit-{id}", events);
        }).AllowAnonymous();

        // [Get("/Visit/v2/Visit/SearchParticipants/ContractNumber/{contractNumber}/ProspectBuyerId/{prospectBuyerId}")]
        group.MapGet("/SearchParticipants/ContractNumber/{contractNumber}/ProspectBuyerId/{prospectBuyerId:int}", (string contractNumber, int prospectBuyerId, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var (found, participants) = store.Read(data =>
            {
                var buyer = Buyer(data, prospectBuyerId, userId);
                if (buyer == null)
                {
                    return (false, null);
                }
                var property = data.BuyerProperties.FirstOrDefault(p => p.MasterId == buyer.MasterId &&
                    string.Equals(p.ContractNumber, contractNumber?.Trim(), StringComparison.OrdinalIgnoreCase));
                if (property == null)
                {
                    return (true, null);
                }
                var seller = data.User(property.AgentId);
                return (true, new VisitParticipants
                {
                    ProspectSellerId = property.Id,
                    ProspectBuyerId = buyer.Id,
                    BusinessTypeId = int.TryParse(property.BusinessTypeId, out var type) ? type : 0,
                    ContractNumber = property.ContractNumber,
                    PropertyPhoto = TokenService.AbsoluteUrl(property.Photo, origin),
                    SellerAgentName = seller?.Name,
                    SellerAgentEmail = seller?.Email,
                    BuyerName = buyer.ContactName,
                });
            });
            if (!found)
            {
                return Respond.NotFound<BaseResponse<VisitParticipants>>(context.Text("buyers.buyerNotFound", prospectBuyerId));
            }
            return participants == null
                ? Respond.NotFound<BaseResponse<VisitParticipants>>(context.Text("buyers.contractNotFound", contractNumber))
                : Respond.Ok(participants);
        });

        // [Post("/Visit/v2/Visit/Schedule")] Task<BaseResponse> ScheduleVisit([Body] ScheduleVisitRequest request);
        group.MapPost("/Schedule", (ScheduleVisitRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var problems = new List<ValidationMessage>();
            if (request?.ProspectId == null)
            {
                problems.Add(Respond.Validation(nameof(ScheduleVisitRequest.ProspectId), context.Text("visit.propertyRequired")));
            }
            if (request?.VisitDate == null)
            {
                problems.Add(Respond.Validation(nameof(ScheduleVisitRequest.VisitDate), context.Text("visit.dateRequired")));
            }
            if (problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse<int>>(problems.ToArray());
            }

            var result = store.Write(data =>
            {
                var (buyer, error) = BuyerAndProperty(data, context, request.ProspectBuyerId, request.ProspectId, userId);
                if (error != null)
                {
                    return (Error: error, Id: 0);
                }
                var visit = new VisitRecord
                {
                    Id = data.NextId(data.Visits, v => v.Id),
                    ProspectBuyerId = buyer.Id,
                    ProspectId = request.ProspectId.Value,
                    VisitDate = DateTime.SpecifyKind(request.VisitDate.Value, DateTimeKind.Unspecified),
                    StateId = VisitScheduled,
                    IsVirtual = request.IsVistualVisit,
                    CreatedBy = userId,
                    CreatedDate = Now(),
                };
                data.Visits.Add(visit);
                return (Error: (string)null, Id: visit.Id);
            });
            return result.Error != null ? Respond.NotFound<BaseResponse<int>>(result.Error) : Respond.Ok(result.Id);
        });

        // [Post("/Visit/v2/Visit/{id}/Feedback")] Task<BaseResponse> CreateFeedback(int id, [Body] CreateVisitFeedbackRequest request);
        group.MapPost("/{id:int}/Feedback", (int id, CreateVisitFeedbackRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var result = store.Write(data =>
            {
                var visit = data.Visits.FirstOrDefault(v => v.Id == id);
                if (visit == null || Buyer(data, visit.ProspectBuyerId, userId) == null)
                {
                    return context.Text("visit.notFound", id);
                }
                if (!AcceptsFeedback(visit.StateId))
                {
                    return context.Text("visit.feedbackNotAllowed", id, StateName(data.VisitStates, visit.StateId));
                }
                visit.FeedbackLikeDescription = request?.FeedbackLikeDescription;
                visit.FeedbackUnlikeDescription = request?.FeedbackUnlikeDescription;
                visit.FeedbackComments = request?.FeedbackComments;
                visit.ClassificationArea = request?.ClassificationArea;
                visit.ClassificationFinishes = request?.ClassificationFinishes;
                visit.ClassificationLocation = request?.ClassificationLocation;
                visit.ClassificationPresentation = request?.ClassificationPresentation;
                visit.ClassificationPrice = request?.ClassificationPrice;
                visit.ClassificationGlobal = request?.ClassificationGlobal;
                visit.Purchase = request?.Purchase;
                visit.StateId = VisitDone;
                visit.UpdatedDate = Now();
                return null;
            });
            return result == null ? Respond.Ok() : Respond.Invalid<BaseResponse>(Respond.Validation("VisitStateTypeId", result));
        });
    }

    private static void MapProposal(RouteGroupBuilder group)
    {
        // [Get("/Proposal/v2/Proposal/{id}")] Task<BaseResponse<ProposalDetail>> Detail(int id);
        group.MapGet("/{id:int}", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var detail = store.Read(data =>
            {
                var proposal = data.Proposals.FirstOrDefault(p => p.Id == id);
                return proposal == null || Buyer(data, proposal.ProspectBuyerId, userId) == null ? null : ToProposalDetail(data, proposal, data.User(userId), origin);
            });
            return detail == null ? Respond.NotFound<BaseResponse<ProposalDetail>>(context.Text("proposal.notFound", id)) : Respond.Ok(detail);
        });

        // [Get("/Proposal/v2/Proposal/PendingDecision")] Task<BaseListResponse<ProposalList>> ListPendingDecisionProposals();
        group.MapGet("/PendingDecision", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return Respond.All(store.Read(data =>
            {
                var me = data.User(userId);
                return data.Proposals.Where(p => CanDecide(data, p, me)).OrderBy(p => p.CreatedDate).Select(p => ToProposalList(data, p)).ToList();
            }));
        });

        // [Post("/Proposal/v2/Proposal")] Task<BaseResponse> Create([Body] CreateProposalRequest request);
        group.MapPost("", (CreateProposalRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var problems = new List<ValidationMessage>();
            if (request == null || request.ProspectId <= 0)
            {
                problems.Add(Respond.Validation(nameof(CreateProposalRequest.ProspectId), context.Text("proposal.propertyRequired")));
            }
            if (request?.ProposedValue == null || request.ProposedValue <= 0)
            {
                problems.Add(Respond.Validation(nameof(CreateProposalRequest.ProposedValue), context.Text("proposal.valueRequired")));
            }
            if (problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse<int>>(problems.ToArray());
            }

            var result = store.Write(data =>
            {
                var (buyer, error) = BuyerAndProperty(data, context, request.ProspectBuyerId, request.ProspectId, userId);
                if (error != null)
                {
                    return (Error: error, Id: 0);
                }
                var proposal = new ProposalRecord
                {
                    Id = data.NextId(data.Proposals, p => p.Id),
                    ProspectBuyerId = buyer.Id,
                    ProspectId = request.ProspectId,
                    ProposedValue = request.ProposedValue.Value,
                    HasFinancing = request.HasFinancing,
                    FinancedValue = request.FinancedValue,
                    GuaranteeValue = request.GuaranteeValue,
                    ValueDueAtContract = request.ValueDueAtContract,
                    ValueDueAtConclusion = request.ValueDueAtConclusion,
                    AdditionalConditions = request.AdditionalConditions,
                    ExpectedCPCVDate = request.ExpectedCPCVDate,
                    ExpectedNotaryDate = request.ExpectedNotaryDate,
                    StatusId = ProposalPending,
                    StatusDate = Now(),
                    CreatedBy = userId,
                    CreatedDate = Now(),
                };
                data.Proposals.Add(proposal);
                return (Error: (string)null, Id: proposal.Id);
            });
            return result.Error != null ? Respond.NotFound<BaseResponse<int>>(result.Error) : Respond.Ok(result.Id);
        });

        // [Get("/Proposal/v2/Proposal/{id}/Comments")] Task<BaseListResponse<ProposalComment>> GetComments(int id);
        group.MapGet("/{id:int}/Comments", (int id, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var comments = store.Read(data =>
            {
                var proposal = data.Proposals.FirstOrDefault(p => p.Id == id);
                return proposal == null || Buyer(data, proposal.ProspectBuyerId, userId) == null ? null
                    : data.ProposalComments.Where(c => c.ProposalId == id).OrderBy(c => c.CreatedDate).ThenBy(c => c.Id)
                        .Select(c => ToComment(data, c, origin)).ToList();
            });
            return comments == null ? Respond.NotFound<BaseListResponse<ProposalComment>>(context.Text("proposal.notFound", id)) : Respond.All(comments);
        });

        // [Post("/Proposal/v2/Proposal/{id}/Comments")] Task<BaseResponse> CreateComment(int id, [Body] CreateProposalCommentRequest request);
        group.MapPost("/{id:int}/Comments", (int id, CreateProposalCommentRequest request, HttpContext context, Store store) =>
        {
            if (string.IsNullOrWhiteSpace(request?.Comment))
            {
                return Respond.Invalid<BaseResponse>(Respond.Validation(nameof(CreateProposalCommentRequest.Comment), context.Text("proposal.commentRequired")));
            }
            var userId = context.UserId();
            var found = store.Write(data =>
            {
                var proposal = data.Proposals.FirstOrDefault(p => p.Id == id);
                if (proposal == null || Buyer(data, proposal.ProspectBuyerId, userId) == null)
                {
                    return false;
                }
                data.ProposalComments.Add(new ProposalCommentRecord
                {
                    Id = data.NextId(data.ProposalComments, c => c.Id),
                    ProposalId = id,
                    UserId = userId,
                    Note = request.Comment.Trim(),
                    CreatedDate = Now(),
                });
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("proposal.notFound", id));
        });

        // [Post("/Proposal/v2/Proposal/{id}/Decision")] Task<BaseResponse> Decision(int id, [Body] ProposalDecisionRequest request);
        group.MapPost("/{id:int}/Decision", (int id, ProposalDecisionRequest request, HttpContext context, Store store) =>
        {
            if (request?.Accept == null)
            {
                return Respond.Invalid<BaseResponse>(Respond.Validation(nameof(ProposalDecisionRequest.Accept), context.Text("proposal.decisionRequired")));
            }
            var userId = context.UserId();
            var result = store.Write(data =>
            {
                var proposal = data.Proposals.FirstOrDefault(p => p.Id == id);
                if (proposal == null || Buyer(data, proposal.ProspectBuyerId, userId) == null)
                {
                    return "notFound";
                }
                if (!CanDecide(data, proposal, data.User(userId)))
                {
                    return "forbidden";
                }
                proposal.StatusId = request.Accept.Value ? ProposalAccepted : ProposalRefused;
                proposal.StatusDate = Now();
                proposal.DecidedBy = userId;
                proposal.DecisionObservations = request.Observations;
                if (request.Accept.Value)
                {
                    data.BuyerTransactions.Add(new BuyerTransactionRecord
                    {
                        Id = data.NextId(data.BuyerTransactions, t => t.Id),
                        ProposalId = proposal.Id,
                        StatusId = TransactionInProgress,
                        CreatedDate = Now(),
                        ContractDate = request.ContractExpectedDate != default ? request.ContractExpectedDate : proposal.ExpectedCPCVDate,
                        NotaryDate = proposal.CounterNotaryDate ?? proposal.ExpectedNotaryDate,
                    });
                }
                return "ok";
            });
            return result switch
            {
                "notFound" => Respond.NotFound<BaseResponse>(context.Text("proposal.notFound", id)),
                "forbidden" => Respond.Forbidden<BaseResponse>(context.Text("proposal.cannotDecide", id)),
                _ => Respond.Ok(),
            };
        });

        // [Post("/Proposal/v2/Proposal/{id}/CounterProposal")] Task<BaseResponse> CreateCounterProposal(int id, [Body] CreateCounterProposalRequest request);
        group.MapPost("/{id:int}/CounterProposal", (int id, CreateCounterProposalRequest request, HttpContext context, Store store) =>
        {
            if (request?.ProposedValue == null || request.ProposedValue <= 0)
            {
                return Respond.Invalid<BaseResponse>(Respond.Validation(nameof(CreateCounterProposalRequest.ProposedValue), context.Text("proposal.valueRequired")));
            }
            var userId = context.UserId();
            var result = store.Write(data =>
            {
                var proposal = data.Proposals.FirstOrDefault(p => p.Id == id);
                if (proposal == null || Buyer(data, proposal.ProspectBuyerId, userId) == null)
                {
                    return "notFound";
                }
                // the seller's side answers a pending proposal with a counter-proposal, which the buyer's side then decides
                if (proposal.StatusId != ProposalPending || !CanDecide(data, proposal, data.User(userId)))
                {
                    return "forbidden";
                }
                proposal.CounterProposedValue = request.ProposedValue;
                proposal.CounterValueDueAtContract = request.ValueDueAtContract;
                proposal.CounterValueDueAtConclusion = request.ValueDueAtConclusion;
                proposal.CounterNotaryDate = request.NotaryDate;
                proposal.StatusId = ProposalCountered;
                proposal.StatusDate = Now();
                return "ok";
            });
            return result switch
            {
                "notFound" => Respond.NotFound<BaseResponse>(context.Text("proposal.notFound", id)),
                "forbidden" => Respond.Forbidden<BaseResponse>(context.Text("proposal.cannotDecide", id)),
                _ => Respond.Ok(),
            };
        });
    }

    private static void MapTransaction(RouteGroupBuilder group)
    {
        // [Get("/Transaction/v1/Transaction/Pending")] Task<BaseListResponse<PendingTransaction>> GetPendingTransactions();
        group.MapGet("/Pending", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return Respond.All(store.Read(data =>
            {
                var me = data.User(userId);
                return data.BuyerTransactions.Where(t => IsPending(t) && Side(data, data.Proposals.First(p => p.Id == t.ProposalId), me) != null)
                    .OrderBy(t => t.NotaryDate).Select(t => ToPending(data, t, OidcEndpoints.Origin(context.Request))).ToList();
            }));
        });

        // [Put("/Transaction/v1/Transaction/Pending/{id}")] Task<BaseResponse> UpdatePendingTransaction(long id, [Body] UpdatePendingTransactionRequest request);
        group.MapPut("/Pending/{id:long}", (long id, UpdatePendingTransactionRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var found = store.Write(data =>
            {
                var transaction = data.BuyerTransactions.FirstOrDefault(t => t.Id == id);
                if (transaction == null || !IsPending(transaction) || request == null ||
                    Side(data, data.Proposals.First(p => p.Id == transaction.ProposalId), data.User(userId)) == null)
                {
                    return false;
                }
                transaction.ReportedBy = userId;
                transaction.JustificationText = request.JustificationText;
                if (request.JustificationDocument?.File != null)
                {
                    var file = new FileRecord
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        FileName = request.JustificationDocument.OriginalFileName ?? request.JustificationDocument.FileName,
                        ContentType = request.JustificationDocument.ContentType,
                        Content = request.JustificationDocument.File,
                        UploadedBy = userId,
                        UploadedAt = Now(),
                    };
                    data.Files.Add(file);
                    transaction.JustificationFileId = file.Id;
                }
                if (request.TransactionWasFinished == true)
                {
                    transaction.WasNotaryDone = true;
                    transaction.StatusId = TransactionDone;
                }
                else if (request.IsRescheduling == true && request.ReschedulingNotaryDate != null)
                {
                    transaction.WasNotaryRescheduled = true;
                    transaction.RescheduleNotaryDate = request.ReschedulingNotaryDate;
                    transaction.NotaryDate = request.ReschedulingNotaryDate;
                }
                else
                {
                    transaction.WasNotaryDone = false;
                    if (request.IsCancellingTransaction || request.IsSupressingTransaction)
                    {
                        transaction.StatusId = TransactionCancelled;
                    }
                }
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("transaction.pendingNotFound", id));
        });
    }

    #region rules

    /// <summary>Feedback is given once, on a visit that is scheduled or confirmed.</summary>
    public static bool AcceptsFeedback(int stateId) => stateId == VisitScheduled || stateId == VisitConfirmed;

    /// <summary>"seller" when the user works the property (its agent or its agency), "buyer" when the user works the buyer, else null.</summary>
    public static string Side(StoreData data, ProposalRecord proposal, UserRecord me)
    {
        if (me == null)
        {
            return null;
        }
        var property = data.BuyerProperties.FirstOrDefault(p => p.Id == proposal.ProspectId);
        if (property != null && (property.AgentId == me.Id || (property.AgencyId != null && property.AgencyId == me.AgencyId)))
        {
            return "seller";
        }
        var buyer = data.ProspectBuyers.FirstOrDefault(b => b.Id == proposal.ProspectBuyerId);
        if (buyer != null && (buyer.AgentId == me.Id || (buyer.AgencyId != null && buyer.AgencyId == me.AgencyId)))
        {
            return "buyer";
        }
        return null;
    }

    /// <summary>The seller's side decides a pending proposal; the buyer's side decides a counter-proposal.</summary>
    public static bool CanDecide(StoreData data, ProposalRecord proposal, UserRecord me)
    {
        var side = Side(data, proposal, me);
        return (proposal.StatusId == ProposalPending && side == "seller") || (proposal.StatusId == ProposalCountered && side == "buyer");
    }

    /// <summary>A transaction waits for the agents' report once its deed date has passed without a report.</summary>
    public static bool IsPending(BuyerTransactionRecord t) =>
        t.StatusId == TransactionInProgress && t.WasNotaryDone == null && t.NotaryDate != null && t.NotaryDate < DateTime.Now;

    #endregion

    #region mapping

    private static ProspectBuyerRecord Buyer(StoreData data, int id, string userId)
    {
        var me = data.User(userId);
        return data.ProspectBuyers.FirstOrDefault(b => b.Id == id && me != null && b.MasterId == me.MasterId);
    }

    /// <summary>The user's buyer and a property of the buyer's master, or the message saying which is missing.</summary>
    private static (ProspectBuyerRecord Buyer, string Error) BuyerAndProperty(StoreData data, HttpContext context, int? buyerId, int? propertyId, string userId)
    {
        var buyer = Buyer(data, buyerId ?? 0, userId);
        if (buyer == null)
        {
            return (null, context.Text("buyers.buyerNotFound", buyerId));
        }
        return data.BuyerProperties.Any(p => p.Id == propertyId && p.MasterId == buyer.MasterId)
            ? (buyer, null)
            : (null, context.Text("buyers.propertyNotFound", propertyId));
    }

    private static string StateName(List<BuyersStateRecord> states, int id) => states.FirstOrDefault(s => s.Id == id)?.Name;

    private static VisitAddress Address(BuyerPropertyRecord p) => p == null ? null : new VisitAddress
    {
        StreetName = p.StreetName,
        BuildingNumber = p.BuildingNumber,
        PostalCode = p.PostalCode,
        Locality = p.Locality,
        City = p.City,
        FullAddress = string.Join(", ", new[] { $"{p.StreetName} {p.BuildingNumber}".Trim(), $"{p.PostalCode} {p.Locality}".Trim(), p.City }.Where(x => !string.IsNullOrWhiteSpace(x))),
    };

    private static ProspectBuyerItem ToBuyerItem(StoreData data, ProspectBuyerRecord b, string origin)
    {
        var agent = data.User(b.AgentId);
        return new ProspectBuyerItem
        {
            Id = b.Id,
            ContactName = b.ContactName,
            AgencyName = data.Agency(b.AgencyId)?.Name,
            AgentId = b.AgentId,
            AgentName = agent?.Name,
            AgentPhotoUrl = TokenService.AbsoluteUrl(agent?.Picture, origin),
        };
    }

    private static ProspectBuyerDetail ToBuyerDetail(StoreData data, ProspectBuyerRecord b, string origin)
    {
        var agent = data.User(b.AgentId);
        return new ProspectBuyerDetail
        {
            Id = b.Id,
            ContactName = b.ContactName,
            AgencyId = b.AgencyId ?? 0,
            AgencyName = data.Agency(b.AgencyId)?.Name,
            AgentId = b.AgentId,
            AgentName = agent?.Name,
            AgentEmail = agent?.Email,
            AgentPhotoUrl = TokenService.AbsoluteUrl(agent?.Picture, origin),
        };
    }

    private static ProspectBuyerVisit ToBuyerVisit(StoreData data, VisitRecord v, string origin)
    {
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == v.ProspectId);
        var agent = data.User(p?.AgentId);
        return new ProspectBuyerVisit
        {
            Id = v.Id,
            ProspectId = v.ProspectId,
            ProspectBuyerId = v.ProspectBuyerId,
            VisitDate = v.VisitDate ?? default,
            VisitStateTypeId = v.StateId,
            VisitStateTypeName = StateName(data.VisitStates, v.StateId),
            Address = Address(p),
            Comment = v.FeedbackComments,
            ProspectTitle = p?.Title,
            ProspectPhoto = TokenService.AbsoluteUrl(p?.Photo, origin),
            ProspectBusinessTypeId = p?.BusinessTypeId,
            ProspectAgentName = agent?.Name,
            ProspectAgentPhoto = TokenService.AbsoluteUrl(agent?.Picture, origin),
            ProspectPropertyGrossArea = p?.GrossArea,
            ProspectPropertyNetArea = p?.NetArea,
            ProspectPropertyTotalRooms = p?.Rooms,
            ProspectPropertySellingPrice = p?.Price,
            ProspectContractNumber = p?.ContractNumber,
        };
    }

    private static VisitDetail ToVisitDetail(StoreData data, VisitRecord v, string origin)
    {
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == v.ProspectId);
        var buyer = data.ProspectBuyers.FirstOrDefault(b => b.Id == v.ProspectBuyerId);
        var agent = data.User(p?.AgentId);
        return new VisitDetail
        {
            Id = v.Id,
            ProspectId = v.ProspectId,
            ProspectBuyerId = v.ProspectBuyerId,
            SellerAgentId = p?.AgentId,
            BuyerAgentId = buyer?.AgentId,
            VisitDate = v.VisitDate ?? default,
            FeedbackLikeDescription = v.FeedbackLikeDescription,
            FeedbackUnlikeDescription = v.FeedbackUnlikeDescription,
            FeedbackComments = v.FeedbackComments,
            ClassificationArea = v.ClassificationArea,
            ClassificationFinishes = v.ClassificationFinishes,
            ClassificationLocation = v.ClassificationLocation,
            ClassificationPresentation = v.ClassificationPresentation,
            ClassificationPrice = v.ClassificationPrice,
            ClassificationGlobal = v.ClassificationGlobal,
            Purchase = v.Purchase,
            ProspectTitle = p?.Title,
            ProspectPhoto = TokenService.AbsoluteUrl(p?.Photo, origin),
            ProspectBusinessTypeId = p?.BusinessTypeId,
            ProspectAgentName = agent?.Name,
            ProspectAgentPhoto = TokenService.AbsoluteUrl(agent?.Picture, origin),
            ProspectPropertyGrossArea = p?.GrossArea,
            ProspectPropertyNetArea = p?.NetArea,
            ProspectPropertyTotalRooms = p?.Rooms,
            ProspectPropertySellingPrice = p?.Price,
            ProspectContractNumber = p?.ContractNumber,
            Address = Address(p),
            VisitStateTypeId = v.StateId,
            VisitStateTypeName = StateName(data.VisitStates, v.StateId),
            ProspectAgencyName = data.Agency(p?.AgencyId)?.Name,
        };
    }

    private static ProspectBuyerProposal ToBuyerProposal(StoreData data, ProposalRecord r, string origin)
    {
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == r.ProspectId);
        var agent = data.User(p?.AgentId);
        return new ProspectBuyerProposal
        {
            Id = r.Id,
            ProspectId = r.ProspectId,
            ProspectBuyerId = r.ProspectBuyerId,
            ProposedValue = r.ProposedValue,
            HasFinancing = r.HasFinancing,
            FinancedValue = r.FinancedValue ?? 0,
            GuaranteeValue = r.GuaranteeValue ?? 0,
            ValueDueAtContract = r.ValueDueAtContract ?? 0,
            ValueDueAtConclusion = r.ValueDueAtConclusion ?? 0,
            AdditionalConditions = r.AdditionalConditions,
            ProposalStatusId = r.StatusId,
            ProposalStatusName = StateName(data.ProposalStates, r.StatusId),
            ProspectTitle = p?.Title,
            ProspectPhoto = TokenService.AbsoluteUrl(p?.Photo, origin),
            ProspectContractNumber = p?.ContractNumber,
            ProspectContractPrice = p?.Price,
            ProspectContractCommissionRate = p?.CommissionRate,
            ProspectContractCommissionAmount = p?.Price * p?.CommissionRate / 100,
            ProspectBusinessTypeId = p?.BusinessTypeId,
            ProspectAgentName = agent?.Name,
            ProspectAgentPhoto = TokenService.AbsoluteUrl(agent?.Picture, origin),
            ProspectPropertyGrossArea = p?.GrossArea,
            ProspectPropertyNetArea = p?.NetArea,
            ProspectPropertyTotalRooms = p?.Rooms,
            ProspectPropertySellingPrice = p?.Price,
        };
    }

    private static ProposalDetail ToProposalDetail(StoreData data, ProposalRecord r, UserRecord me, string origin)
    {
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == r.ProspectId);
        var buyer = data.ProspectBuyers.FirstOrDefault(b => b.Id == r.ProspectBuyerId);
        var seller = data.User(p?.AgentId);
        var buyerAgent = data.User(buyer?.AgentId);
        return new ProposalDetail
        {
            Id = r.Id,
            ProspectId = r.ProspectId,
            ProspectBuyerId = r.ProspectBuyerId,
            ProspectBuyerName = buyer?.ContactName,
            ProspectBuyerAgentId = buyer?.AgentId,
            ProspectBuyerAgentName = buyerAgent?.Name,
            ProspectBuyerAgentPhoto = TokenService.AbsoluteUrl(buyerAgent?.Picture, origin),
            ProspectBuyerAgentEmail = buyerAgent?.Email,
            ProspectBuyerAgentAgency = data.Agency(buyer?.AgencyId)?.Name,
            ProspectSellerId = r.ProspectId,
            ProspectSellerName = p?.SellerName,
            ProspectSellerAgentName = seller?.Name,
            ProspectSellerAgentPhoto = TokenService.AbsoluteUrl(seller?.Picture, origin),
            ProspectSellerAgentEmail = seller?.Email,
            ProspectSellerAgentAgency = data.Agency(p?.AgencyId)?.Name,
            ProposedValue = r.ProposedValue,
            HasFinancing = r.HasFinancing,
            FinancedValue = r.FinancedValue ?? 0,
            GuaranteeValue = r.GuaranteeValue ?? 0,
            ValueDueAtContract = r.ValueDueAtContract ?? 0,
            ValueDueAtConclusion = r.ValueDueAtConclusion ?? 0,
            AdditionalConditions = r.AdditionalConditions,
            ProposalStatusId = r.StatusId,
            ProposalStatusName = StateName(data.ProposalStates, r.StatusId),
            CreatedDate = r.CreatedDate,
            ProposalStatusDate = r.StatusDate,
            MasterId = buyer?.MasterId,
            ProspectTitle = p?.Title,
            ProspectPhoto = TokenService.AbsoluteUrl(p?.Photo, origin),
            ProspectBusinessTypeId = p?.BusinessTypeId,
            ProspectAgentId = p?.AgentId,
            ProspectAgentName = seller?.Name,
            ProspectAgentPhoto = TokenService.AbsoluteUrl(seller?.Picture, origin),
            ProspectPropertyGrossArea = p?.GrossArea,
            ProspectPropertyNetArea = p?.NetArea,
            ProspectPropertyTotalRooms = p?.Rooms,
            ProspectPropertySellingPrice = p?.Price,
            ProspectContractNumber = p?.ContractNumber,
            ProspectContractPrice = p?.Price,
            ProspectContractCommissionRate = p?.CommissionRate,
            ProspectContractCommissionAmount = p?.Price * p?.CommissionRate / 100,
            ExpectedContractDate = r.ExpectedCPCVDate ?? default,
            CounterProposalProposedValue = r.CounterProposedValue,
            CounterProposalValueDueAtContract = r.CounterValueDueAtContract,
            CounterProposalValueDueAtConclusion = r.CounterValueDueAtConclusion,
            CounterProposalNotaryDate = r.CounterNotaryDate,
            CanDecide = CanDecide(data, r, me),
        };
    }

    private static ProposalList ToProposalList(StoreData data, ProposalRecord r)
    {
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == r.ProspectId);
        var buyer = data.ProspectBuyers.FirstOrDefault(b => b.Id == r.ProspectBuyerId);
        return new ProposalList
        {
            ProposalId = r.Id,
            ProposalStatusId = r.StatusId,
            ProspectId = r.ProspectId,
            ProposedValue = r.ProposedValue,
            ProposalStatusResourceKeyName = data.ProposalStates.FirstOrDefault(s => s.Id == r.StatusId)?.ResourceKey,
            AgentSellerName = data.User(p?.AgentId)?.Name,
            AgencySellerName = data.Agency(p?.AgencyId)?.Name,
            AgentBuyerName = data.User(buyer?.AgentId)?.Name,
            AgencyBuyerName = data.Agency(buyer?.AgencyId)?.Name,
            ProspectBuyerId = r.ProspectBuyerId,
            ContractRef = p?.ContractNumber,
            TransactionId = data.BuyerTransactions.FirstOrDefault(t => t.ProposalId == r.Id)?.Id ?? 0,
            CounterProposalProposedValue = r.CounterProposedValue,
            CreatedDate = r.CreatedDate,
            ProposalStatusDate = r.StatusDate,
        };
    }

    private static ProposalComment ToComment(StoreData data, ProposalCommentRecord c, string origin)
    {
        var user = data.User(c.UserId);
        return new ProposalComment
        {
            Id = c.Id,
            InetUserId = c.UserId,
            UserId = c.UserId,
            Note = c.Note,
            CreatedDate = c.CreatedDate,
            UserName = user?.Name,
            UserPhoto = TokenService.AbsoluteUrl(user?.Picture, origin),
            AgencyName = data.Agency(user?.AgencyId)?.Name,
        };
    }

    private static ProspectBuyerTransactioDetail ToTransactionDetail(StoreData data, BuyerTransactionRecord t, UserRecord me, string origin)
    {
        var r = data.Proposals.First(x => x.Id == t.ProposalId);
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == r.ProspectId);
        var buyer = data.ProspectBuyers.FirstOrDefault(b => b.Id == r.ProspectBuyerId);
        var seller = data.User(p?.AgentId);
        var buyerAgent = data.User(buyer?.AgentId);
        var side = Side(data, r, me);
        var price = r.CounterProposedValue ?? r.ProposedValue;
        return new ProspectBuyerTransactioDetail
        {
            TransactionId = t.Id,
            IsBuyer = side == "buyer",
            TransactionStatusId = t.StatusId,
            ReadOnlyProfile = side == null,
            Prospect = new TransactionProspectDetail
            {
                Id = r.ProspectId,
                ProspectTitle = p?.Title,
                ProspectPhoto = TokenService.AbsoluteUrl(p?.Photo, origin),
                ProspectBusinessTypeId = p?.BusinessTypeId,
                ProspectAgentId = p?.AgentId,
                ProspectAgentName = seller?.Name,
                ProspectAgentPhoto = TokenService.AbsoluteUrl(seller?.Picture, origin),
                ProspectAgencyId = p?.AgencyId,
                ProspectAgencyName = data.Agency(p?.AgencyId)?.Name,
                ProspectPropertyGrossArea = p?.GrossArea,
                ProspectPropertyNetArea = p?.NetArea,
                ProspectPropertyTotalRooms = p?.Rooms,
                ProspectPropertySellingPrice = p?.Price,
                ProspectContractNumber = p?.ContractNumber,
                ProspectContactName = p?.SellerName,
            },
            ProspectBuyer = new TransactionProspectBuyerDetail
            {
                ProspectBuyerId = r.ProspectBuyerId,
                ProspectBuyerAgentId = buyer?.AgentId,
                ProspectBuyerAgentName = buyerAgent?.Name,
                ProspectBuyerAgentPhoto = TokenService.AbsoluteUrl(buyerAgent?.Picture, origin),
                ProspectBuyerAgencyId = buyer?.AgencyId,
                ProspectBuyerAgencyName = data.Agency(buyer?.AgencyId)?.Name,
                ProspectBuyerContactName = buyer?.ContactName,
            },
            ContractAmendments = new List<ProposalTransactionContractAmendment>(),
            ProposalAcceptanceDetail = new ProposalAcceptanceDetail
            {
                ProposalId = r.Id,
                Date = r.StatusDate,
                ProposedValue = price,
                ContractCommissionRate = p?.CommissionRate,
                ContractCommissionAmount = price * p?.CommissionRate / 100,
                GuaranteeValue = r.GuaranteeValue,
                ValueDueAtContract = r.CounterValueDueAtContract ?? r.ValueDueAtContract,
                ValueDueAtConclusion = r.CounterValueDueAtConclusion ?? r.ValueDueAtConclusion,
                HasFinancing = r.HasFinancing,
            },
            ContractDetail = new ProposalTransactionContractDetail
            {
                Date = t.ContractDate,
                ContractValue = r.CounterValueDueAtContract ?? r.ValueDueAtContract,
                NotaryExpectedDate = t.NotaryDate,
            },
            NotaryDetail = new ProposalTransactionNotaryDetail
            {
                Date = t.NotaryDate,
                NotaryValue = r.CounterValueDueAtConclusion ?? r.ValueDueAtConclusion,
            },
            ProposalTransactionStatus = new ProposalTransactionStatus { Id = t.StatusId, Name = StateName(data.TransactionStates, t.StatusId) },
        };
    }

    private static PendingTransaction ToPending(StoreData data, BuyerTransactionRecord t, string origin)
    {
        var r = data.Proposals.First(x => x.Id == t.ProposalId);
        var p = data.BuyerProperties.FirstOrDefault(x => x.Id == r.ProspectId);
        var buyer = data.ProspectBuyers.FirstOrDefault(b => b.Id == r.ProspectBuyerId);
        var price = r.CounterProposedValue ?? r.ProposedValue;
        return new PendingTransaction
        {
            Id = t.Id,
            ProspectId = r.ProspectId,
            ProspectImageUrl = TokenService.AbsoluteUrl(p?.Photo, origin),
            Address = Address(p)?.FullAddress,
            ContractNumber = p?.ContractNumber,
            NotaryDate = t.NotaryDate,
            CommissionRate = p?.CommissionRate,
            CommissionValue = price * p?.CommissionRate / 100,
            Price = price,
            SellerClientName = p?.SellerName,
            SellerAgencyName = data.Agency(p?.AgencyId)?.Name,
            SellerAgentName = data.User(p?.AgentId)?.Name,
            BuyerClientName = buyer?.ContactName,
            BuyerAgencyName = data.Agency(buyer?.AgencyId)?.Name,
            BuyerAgentName = data.User(buyer?.AgentId)?.Name,
            WasNotaryDone = t.WasNotaryDone,
            WasNotaryRescheduled = t.WasNotaryRescheduled,
            RescheduleNotaryDate = t.RescheduleNotaryDate,
            JustificationDescription = t.JustificationText,
        };
    }

    /// <summary>An iCalendar file of the visits (one hour each), built from the store.</summary>
    private static IResult Calendar(HttpContext context, string name, List<(VisitRecord Visit, BuyerPropertyRecord Property)> visits)
    {
        var ics = new StringBuilder();
        ics.Append("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//Meldavo stand-in//Visits//PT\r\n");
        foreach (var (visit, property) in visits.Where(x => x.Visit.VisitDate != null))
        {
            ics.Append("BEGIN:VEVENT\r\n");
            ics.Append($"UID:visit-{visit.Id}@meldavo\r\n");
            ics.Append($"DTSTAMP:{(visit.CreatedDate ?? visit.VisitDate.Value):yyyyMMdd'T'HHmmss}\r\n");
            ics.Append($"DTSTART:{visit.VisitDate:yyyyMMdd'T'HHmmss}\r\n");
            ics.Append($"DTEND:{visit.VisitDate.Value.AddHours(1):yyyyMMdd'T'HHmmss}\r\n");
            ics.Append($"SUMMARY:{context.Text("calendar.visit", property?.Title)}\r\n");
            if (property != null)
            {
                ics.Append($"LOCATION:{Address(property).FullAddress.Replace(",", "\\,")}\r\n");
            }
            ics.Append("END:VEVENT\r\n");
        }
        ics.Append("END:VCALENDAR\r\n");
        return Results.File(Encoding.UTF8.GetBytes(ics.ToString()), "text/calendar", name + ".ics");
    }

    #endregion

    private static DateTime Now() => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);

    /// <summary>Merges the area's texts into the messages and turns the seed's relative dates into dates.</summary>
    private static void Normalize(StoreData data, DateTime now)
    {
        foreach (var (culture, texts) in data.BuyersMessages ?? new())
        {
            if (!data.Messages.TryGetValue(culture, out var all))
            {
                data.Messages[culture] = all = new Dictionary<string, string>();
            }
            foreach (var (key, text) in texts)
            {
                all.TryAdd(key, text);
            }
        }
        foreach (var v in data.Visits)
        {
            if (v.VisitDate == null)
            {
                var day = now.Date.AddDays(v.VisitInDays ?? 0);
                v.VisitDate = TimeSpan.TryParse(v.VisitTime ?? "", CultureInfo.InvariantCulture, out var time) ? day.Add(time) : day;
            }
            v.CreatedDate ??= now.Date.AddDays(Math.Min(v.VisitInDays ?? 0, 0) - 3);
            v.VisitInDays = null;
            v.VisitTime = null;
        }
        foreach (var p in data.Proposals)
        {
            p.CreatedDate ??= now.AddDays(-(p.CreatedDaysAgo ?? 0));
            p.StatusDate ??= p.CreatedDate;
            p.CreatedDaysAgo = null;
        }
        foreach (var c in data.ProposalComments)
        {
            c.CreatedDate ??= data.Proposals.FirstOrDefault(p => p.Id == c.ProposalId)?.CreatedDate ?? now;
        }
        foreach (var t in data.BuyerTransactions)
        {
            t.ContractDate ??= t.ContractInDays == null ? null : now.Date.AddDays(t.ContractInDays.Value);
            t.NotaryDate ??= t.NotaryInDays == null ? null : now.Date.AddDays(t.NotaryInDays.Value).AddHours(10);
            t.CreatedDate ??= data.Proposals.FirstOrDefault(p => p.Id == t.ProposalId)?.StatusDate ?? now;
            t.ContractInDays = t.NotaryInDays = null;
        }
    }
}
