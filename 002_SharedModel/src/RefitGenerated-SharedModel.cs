/*
 * Implements the ranking, real-time communication and reference data service interfaces as Refit
 * HTTP clients. Every method copies its parameters, in declaration order, into an object array. It
 * asks the IRequestBuilder for the delegate matching the interface method's name and parameter
 * types, then invokes that delegate with the instance's HttpClient. Refit reads the Get or Post
 * route on the interface, sends the request relative to the client's BaseAddress, and deserializes
 * the reply into the declared BaseResponse or BaseListResponse result. The client and builder are
 * fixed per instance, so method names, type arrays and argument order must stay in step with the
 * interfaces.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System;
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModel.Models.Ranking.Group;
using Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Models.Ranking.Team;
using Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Group;
using Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Team;
using Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader;
using Refit;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;

#pragma warning disable
namespace Refit.Implementation {
    #pragma warning disable CS0108 // Member hides inherited member; missing new keyword
    #pragma warning disable CS1591
    #pragma warning disable 1998
    internal static partial class Generated {
        private partial class ValratraMeldavoSharedModelServicesRankingV1IRankingService : global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService {

            /// <inheritdoc />
            [Preserve]
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.ListTeamRankings>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListTeamsRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Team.ListTeamsRankingRequest request)
            {
                // The request sits at index zero because the delegate binds arguments by position
                // to the interface parameters, and the [Body] marker makes Refit serialize this
                // one as the POST body.
                var arguments = new object[] { request };
                // Resolves ListTeamsRanking by name and its single ListTeamsRankingRequest type,
                // then runs it on Client, which POSTs to /api/V1/TeamRanking and reads
                // BaseResponse<ListTeamRankings>. The cast from object throws InvalidCastException
                // if the delegate returns a task of any other type.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.ListTeamRankings>>) requestBuilder.BuildRestResultFuncForMethod("ListTeamsRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Team.ListTeamsRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader.ListTeamLeaderRankings>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListTeamLeadersRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader.ListTeamLeadersRankingRequest request)
            {
                // A null request is passed through unchanged; nothing in this method checks it
                // before the delegate runs.
                var arguments = new object[] { request };
                // POSTs to /api/V1/TeamLeaderRanking/ListByEntityId and yields
                // BaseResponse<ListTeamLeaderRankings>. The method name string must equal the
                // interface member exactly, or the builder cannot find the route and attributes to
                // use.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader.ListTeamLeaderRankings>>) requestBuilder.BuildRestResultFuncForMethod("ListTeamLeadersRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader.ListTeamLeadersRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Group.ListGroupRankings>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListGroupsRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Group.ListGroupsRankingRequest request)
            {
                // Same one-slot array as the other ranking calls; the slot order is what ties the
                // value to the interface's request parameter.
                var arguments = new object[] { request };
                // The Type array picks the signature taking ListGroupsRankingRequest. The request
                // goes as a POST to /api/V1/GroupRanking/ListByRankingEntityType, and the reply is
                // read as BaseResponse<ListGroupRankings>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Group.ListGroupRankings>>) requestBuilder.BuildRestResultFuncForMethod("ListGroupsRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Group.ListGroupsRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan.ListMortgageLoanRankings>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListMortgageLoansRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan.ListMortgageLoansRankingRequest request)
            {
                // The mortgage loan request is the only argument and becomes the JSON body of the
                // POST.
                var arguments = new object[] { request };
                // Sends the POST to /api/V1/MortgageLoanRanking and returns the task for
                // BaseResponse<ListMortgageLoanRankings>. By Refit's default, a non-success status
                // surfaces as an ApiException when the caller awaits the task.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan.ListMortgageLoanRankings>>) requestBuilder.BuildRestResultFuncForMethod("ListMortgageLoansRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan.ListMortgageLoansRankingRequest) })(Client, arguments);
            }

        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ValratraMeldavoSharedModelServicesRealTimeComunicationV1IRealTimeComunicationService : global::Valratra.Meldavo.SharedModel.Services.RealTimeComunication.V1.IRealTimeComunicationService {

            /// <summary>
            /// The builder for IRealTimeComunicationService. Each call asks it for the delegate
            /// that turns the interface's route attributes into an HTTP request.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Receives the HttpClient and request builder used by every call. Neither is checked
            /// for null, so a null builder only fails, with a NullReferenceException, when a method
            /// is first called.
            /// </summary>
            public ValratraMeldavoSharedModelServicesRealTimeComunicationV1IRealTimeComunicationService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client's BaseAddress is the root against which the relative /api/V1 route is
                // resolved.
                Client = client;
                // Readonly, so the builder chosen at construction cannot be swapped for later
                // calls.
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Get-only, so the same HttpClient, with its default headers and timeout, serves every
            /// call made through this object.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> JoinGroups(string@connectionId)
            {
                // The connection id is the only argument. Through the AliasAs mapping, Refit
                // escapes it and substitutes it for {connectionId} in the path.
                var arguments = new object[] { @connectionId };
                // typeof(string) selects the one-string JoinGroups signature, and the POST carries
                // no body. Example: the id abc produces POST
                // /api/V1/EnterpriseRooms/JoinGroups/abc, and the reply is read as a plain
                // BaseResponse.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>) requestBuilder.BuildRestResultFuncForMethod("JoinGroups", new global::System.Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.RealTimeComunication.V1.IRealTimeComunicationService.JoinGroups(string@connectionId)
            {
                // Calls made through an IRealTimeComunicationService reference reach this explicit
                // implementation, while calls on the class type bind to the public method above.
                var arguments = new object[] { @connectionId };
                // Sends exactly the same request as the public JoinGroups; which body runs depends
                // only on whether the caller holds the interface or the class type.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>) requestBuilder.BuildRestResultFuncForMethod("JoinGroups", new global::System.Type[] { typeof(string) })(Client, arguments);
            }

        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class ValratraMeldavoSharedModelServicesReferenceDataV2IReferenceDataService : global::Valratra.Meldavo.SharedModel.Services.ReferenceData.V2.IReferenceDataService {

            /// <summary>
            /// The builder for IReferenceDataService. Each list method below resolves its own
            /// delegate from it by method name.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Both dependencies arrive here and are never replaced, so all reference data requests
            /// share one client and one builder.
            /// </summary>
            public ValratraMeldavoSharedModelServicesReferenceDataV2IReferenceDataService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Routes under /api/V2/ReferenceData, and the two under /api/v2/ReferenceData, are
                // resolved against this client's BaseAddress.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Exposed read-only, so callers can inspect the client but cannot replace it.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType>> AmenityTypes()
            {
                // Parameterless methods still pass an array, empty here, because the delegate
                // expects one slot per interface parameter and there are none.
                var arguments = new object[] {  };
                // Sends GET /api/V2/ReferenceData/AmenityTypes with no query or body and reads
                // BaseListResponse<AmenityType>. The empty Type array matches the parameterless
                // signature.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType>>) requestBuilder.BuildRestResultFuncForMethod("AmenityTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>> PropertyTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/PropertyTypes, read as BaseListResponse<PropertyType>.
                // Each call performs a fresh HTTP request, because this class keeps no results
                // between calls.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>>) requestBuilder.BuildRestResultFuncForMethod("PropertyTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertySubType>> PropertySubTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/PropertySubTypes into
                // BaseListResponse<PropertySubType>. No parent property type is sent, so any
                // narrowing of the list is left to the caller.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertySubType>>) requestBuilder.BuildRestResultFuncForMethod("PropertySubTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaintenanceStatusType>> MaintenanceStatusTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/MaintenanceStatusTypes, deserialized into typed
                // MaintenanceStatusType items, unlike the string list returned by
                // MaintenanceMainStatusTypesList.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaintenanceStatusType>>) requestBuilder.BuildRestResultFuncForMethod("MaintenanceStatusTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<string>> MaintenanceMainStatusTypesList()
            {
                var arguments = new object[] {  };
                // Looked up by the C# name MaintenanceMainStatusTypesList, while the route ends in
                // MaintenanceMainStatusTypes. The mapping comes from the Get attribute, not the
                // name, and each item deserializes as a plain string.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("MaintenanceMainStatusTypesList", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType>> BusinessTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/BusinessTypes into BaseListResponse<BusinessType>. The
                // task is returned unawaited, so errors appear only when the caller awaits it.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType>>) requestBuilder.BuildRestResultFuncForMethod("BusinessTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessBuyerType>> BusinessBuyerTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/BusinessBuyerTypes, read as
                // BaseListResponse<BusinessBuyerType>. The cast names the model type, so the
                // delegate's task must carry that exact type.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessBuyerType>>) requestBuilder.BuildRestResultFuncForMethod("BusinessBuyerTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus>> ProspectStatus()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/ProspectStatus. The member and the model share the
                // name ProspectStatus, so the fully qualified type in the cast is what refers to
                // the model.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus>>) requestBuilder.BuildRestResultFuncForMethod("ProspectStatus", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.EquipmentType>> EquipmentTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/EquipmentTypes into BaseListResponse<EquipmentType>.
                // HttpClient supports concurrent sends, so several callers may run this at once.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.EquipmentType>>) requestBuilder.BuildRestResultFuncForMethod("EquipmentTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ViewType>> ViewTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/ViewTypes yielding BaseListResponse<ViewType>. The
                // request starts when the delegate is invoked, and the caller owns awaiting it.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ViewType>>) requestBuilder.BuildRestResultFuncForMethod("ViewTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.OrientationType>> OrientationTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/OrientationTypes, deserialized into OrientationType
                // items.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.OrientationType>>) requestBuilder.BuildRestResultFuncForMethod("OrientationTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.Bank>> Banks()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/Banks returning BaseListResponse<Bank>. Headers set in
                // the Client's DefaultRequestHeaders accompany this request and every other one.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.Bank>>) requestBuilder.BuildRestResultFuncForMethod("Banks", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PipelineStage>> PipelineStages(string@pipelineType)
            {
                // pipelineType is the only argument. Its route has no placeholder for it, so Refit
                // appends it as a query parameter; for example, Sales yields
                // /api/V2/ReferenceData/PipelineStages?pipelineType=Sales.
                var arguments = new object[] { @pipelineType };
                // typeof(string) matches the single string parameter of PipelineStages, and the
                // reply is read as BaseListResponse<PipelineStage>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PipelineStage>>) requestBuilder.BuildRestResultFuncForMethod("PipelineStages", new global::System.Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>> DocumentTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/DocumentTypes into BaseListResponse<DocumentType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>>) requestBuilder.BuildRestResultFuncForMethod("DocumentTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ContactType>> ContactTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/ContactTypes, read as BaseListResponse<ContactType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ContactType>>) requestBuilder.BuildRestResultFuncForMethod("ContactTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.VisitStateType>> VisitStateTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/VisitStateTypes into BaseListResponse<VisitStateType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.VisitStateType>>) requestBuilder.BuildRestResultFuncForMethod("VisitStateTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProposalStatus>> ProposalStatusTypes()
            {
                var arguments = new object[] {  };
                // The method is ProposalStatusTypes but the item type is ProposalStatus. The route
                // /api/V2/ReferenceData/ProposalStatusTypes comes from the interface attribute.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProposalStatus>>) requestBuilder.BuildRestResultFuncForMethod("ProposalStatusTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.LifeStyleType>> LifeStyleTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/LifeStyleTypes into BaseListResponse<LifeStyleType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.LifeStyleType>>) requestBuilder.BuildRestResultFuncForMethod("LifeStyleTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.SurroundingType>> SurroundingTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/SurroundingTypes, read as
                // BaseListResponse<SurroundingType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.SurroundingType>>) requestBuilder.BuildRestResultFuncForMethod("SurroundingTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.Connector>> Connectors()
            {
                var arguments = new object[] {  };
                // The route and method are Connectors, while each item deserializes into the
                // singular Connector model.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.Connector>>) requestBuilder.BuildRestResultFuncForMethod("Connectors", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.RoomType>> RoomTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/RoomTypes into BaseListResponse<RoomType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.RoomType>>) requestBuilder.BuildRestResultFuncForMethod("RoomTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.CountryModel>> Countries()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/Countries; items deserialize into CountryModel.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.CountryModel>>) requestBuilder.BuildRestResultFuncForMethod("Countries", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.GenderTypeModel>> GenderTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/GenderTypes into BaseListResponse<GenderTypeModel>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.GenderTypeModel>>) requestBuilder.BuildRestResultFuncForMethod("GenderTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AcademicDegreeModel>> AcademicDegrees()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/AcademicDegrees, read as AcademicDegreeModel items.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AcademicDegreeModel>>) requestBuilder.BuildRestResultFuncForMethod("AcademicDegrees", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyTipologyModel>> PropertyTipologies()
            {
                var arguments = new object[] {  };
                // The route segment is PropertyTipologies, spelled as on the interface, so the
                // request URL uses that spelling; items are PropertyTipologyModel.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyTipologyModel>>) requestBuilder.BuildRestResultFuncForMethod("PropertyTipologies", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionalContractTypeModel>> ProfessionalContractTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/ProfessionalContractTypes into
                // BaseListResponse<ProfessionalContractTypeModel>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionalContractTypeModel>>) requestBuilder.BuildRestResultFuncForMethod("ProfessionalContractTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.SuppressionType>> SuppressionTypes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/SuppressionTypes. Items use the SuppressionType model,
                // which has no Model suffix unlike its neighbours.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.SuppressionType>>) requestBuilder.BuildRestResultFuncForMethod("SuppressionTypes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionModel>> Professions()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/Professions into BaseListResponse<ProfessionModel>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionModel>>) requestBuilder.BuildRestResultFuncForMethod("Professions", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaritalPropertySystemModel>> MaritalPropertySystems()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/MaritalPropertySystems, read as
                // MaritalPropertySystemModel items.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaritalPropertySystemModel>>) requestBuilder.BuildRestResultFuncForMethod("MaritalPropertySystems", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaritalStatusModel>> MaritalStatus()
            {
                var arguments = new object[] {  };
                // The route ends in the singular MaritalStatus, yet the reply is still a list of
                // MaritalStatusModel.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaritalStatusModel>>) requestBuilder.BuildRestResultFuncForMethod("MaritalStatus", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionalStatusModel>> ProfessionalStatus()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/ProfessionalStatus into
                // BaseListResponse<ProfessionalStatusModel>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionalStatusModel>>) requestBuilder.BuildRestResultFuncForMethod("ProfessionalStatus", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionalRoleModel>> ProfessionalRole()
            {
                var arguments = new object[] {  };
                // The name and route are singular, ProfessionalRole, but the result is a list of
                // ProfessionalRoleModel.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProfessionalRoleModel>>) requestBuilder.BuildRestResultFuncForMethod("ProfessionalRole", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ParishModel>> Parishes()
            {
                var arguments = new object[] {  };
                // GET /api/V2/ReferenceData/Parishes into BaseListResponse<ParishModel>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ParishModel>>) requestBuilder.BuildRestResultFuncForMethod("Parishes", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.TelephoneType>> TelephoneTypeList()
            {
                var arguments = new object[] {  };
                // The route uses a lowercase v2 segment, /api/v2/ReferenceData/TelephoneTypeList,
                // and the URL is sent with that case. Items are TelephoneType.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.TelephoneType>>) requestBuilder.BuildRestResultFuncForMethod("TelephoneTypeList", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            [Preserve]
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.EmailType>> EmailTypeList()
            {
                var arguments = new object[] {  };
                // Also under the lowercase /api/v2 prefix, this call fetches EmailTypeList into
                // BaseListResponse<EmailType>.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.EmailType>>) requestBuilder.BuildRestResultFuncForMethod("EmailTypeList", new global::System.Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// Gets the list of AmenityType.
            /// </summary>
            [Preserve]
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType>> global::Valratra.Meldavo.SharedModel.Services.ReferenceData.V2.IReferenceDataService.AmenityTypes()
            {
                // Explicit implementation of AmenityTypes: callers holding an
                // IReferenceDataService reference reach this body, while the public AmenityTypes
                // serves callers using the class type.
                var arguments = new object[] {  };
                // Builds the same GET to /api/V2/ReferenceData/AmenityTypes as the public method,
                // so both routes to AmenityTypes return the same BaseListResponse<AmenityType>
                // shape.
                return (System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType>>) requestBuilder.BuildRestResultFuncForMethod("AmenityTypes", new global::System.Type[] {  })(Client, arguments);
            }

        }
    }
}
#pragma warning restore 1591, CS0108
#pragma warning restore 1998
#pragma warning restore
#nullable restore
