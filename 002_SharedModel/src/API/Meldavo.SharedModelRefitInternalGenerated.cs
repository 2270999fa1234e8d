#pragma warning disable
namespace Refit.Implementation
{
    using global::System;
    using global::System.Net.Http;

    static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesProspectsV3IProspectsService : global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.GetProperty(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingDetailRequest request)
            {
                // The array must list the parameters in the order the interface method declares
                // them, because the request function receives them by position; here the single
                // request object becomes element 0.
                var arguments = new object[] { request };
                // The name string and the Type array together pick one interface method, so they
                // must match its name and parameter list exactly. The compiler cannot check this
                // pairing, because the name is only a string. The returned function runs at once
                // with Client and the arguments. Its object result is cast to the method's task
                // type, and the cast throws InvalidCastException if the builder produced any other
                // type.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>>)requestBuilder.BuildRestResultFuncForMethod("GetProperty", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingDetailRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.ProspectPropertyDetail(int id)
            {
                // The int id is boxed into the object array, because the request function accepts
                // only object[]; this happens for every id-taking method below as well.
                var arguments = new object[] { id };
                // typeof(int) in the lookup must match the declared int parameter. Passing, say,
                // typeof(long) would name a signature the interface does not have. The task
                // resolves to a single BaseResponse wrapping a ProspectDetail.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>>)requestBuilder.BuildRestResultFuncForMethod("ProspectPropertyDetail", new global::System.Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Contract.ContractModel>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.ProspectContract(int id)
            {
                // The id is the only argument, so it sits at index 0, the position of the method's
                // first parameter.
                var arguments = new object[] { id };
                // The result type here is BaseResponse of ContractModel, so the cast must name
                // that exact closed generic type. BaseResponse of any other model is a different
                // type to the runtime.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Contract.ContractModel>>)requestBuilder.BuildRestResultFuncForMethod("ProspectContract", new global::System.Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectMatch>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.Matches(int id)
            {
                // Same one-int argument shape as the methods above; only the lookup name and the
                // result type differ.
                var arguments = new object[] { id };
                // Matches is the only method in this class that returns a BaseListResponse rather
                // than a BaseResponse, so its cast targets the list wrapper. Swapping the two
                // wrappers in the cast would throw at run time.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectMatch>>)requestBuilder.BuildRestResultFuncForMethod("Matches", new global::System.Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.PropertyEnergyCertificate>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.PropertyEnergyCertificate(int id)
            {
                // One boxed int again; an id of 0 or a negative value is passed on unchanged,
                // since nothing here inspects it.
                var arguments = new object[] { id };
                // The lookup name equals the result model's simple name,
                // PropertyEnergyCertificate, but it refers to the interface method of that name,
                // not to the type.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.PropertyEnergyCertificate>>)requestBuilder.BuildRestResultFuncForMethod("PropertyEnergyCertificate", new global::System.Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.TransactionDetail(int id)
            {
                // The argument array is rebuilt on every call, so concurrent calls never share it.
                var arguments = new object[] { id };
                // The cast names ProspectBuyerTransactioDetail exactly as that type is spelled;
                // the string TransactionDetail is the interface method's name and must stay in
                // step with it.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>>)requestBuilder.BuildRestResultFuncForMethod("TransactionDetail", new global::System.Type[] { typeof(int) })(Client, arguments);
            }
        }

        /// <summary>
        /// Client class for the push-subscription interface. The CA1506 suppression silences the
        /// class-coupling warning that the long fully qualified type names would trigger.
        /// ExcludeFromCodeCoverage keeps the class out of coverage figures, DebuggerNonUserCode
        /// makes debuggers step over it, and EditorBrowsable(Never) hides it from editor completion
        /// lists. None of these changes how the HTTP calls behave.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesPushSubscriptionV1IPushSubscriptionService : global::Valratra.Meldavo.SharedModel.Services.PushSubscription.V1.IPushSubscriptionService
        {
            /// <summary>
            /// Set once in the constructor and never reassigned. Every method asks this same
            /// builder for its request functions, so the builder decides how names and parameters
            /// become requests.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Get-only, assigned once in the constructor. Each call passes this client into the
            /// request function, so its base address, default headers and handlers apply to every
            /// request made through this instance.
            /// </summary>
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesPushSubscriptionV1IPushSubscriptionService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Neither argument is checked for null here. A null request builder shows up only
                // as a NullReferenceException on the first method call, not at construction.
                Client = client;
                // The field is written through this. because the constructor parameter has the
                // same name and would otherwise shadow it.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> CreateSubscription(global::Valratra.Meldavo.SharedModel.Models.PushNotification.PushModel pushModel)
            {
                // The push model goes into the array as given, and nothing here inspects or
                // changes it.
                var arguments = new object[] { pushModel };
                // The lookup names CreateSubscription with the PushModel parameter type. The task
                // yields a BaseResponse of bool, whose flag and envelope come from the server's
                // reply as the builder deserialises it.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CreateSubscription", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Models.PushNotification.PushModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> SendNotification(string inetUser_Id)
            {
                // inetUser_Id is placed in the array as given, null included, since an object
                // array can hold a null element.
                var arguments = new object[] { inetUser_Id };
                // typeof(string) must mirror the declared parameter, so that the lookup finds
                // SendNotification(string) and not another overload of that name.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SendNotification", new global::System.Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.PushSubscription.V1.IPushSubscriptionService.CreateSubscription(global::Valratra.Meldavo.SharedModel.Models.PushNotification.PushModel pushModel)
            {
                // Explicit interface implementation: calls made through an
                // IPushSubscriptionService reference land here, while calls on the class type
                // reach the public CreateSubscription above. Both build the identical request, so
                // any change to one must be copied to the other, or the two call paths will behave
                // differently.
                var arguments = new object[] { pushModel };
                // Same name and type array as the public method, so both paths resolve to the same
                // interface method and produce the same request function.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CreateSubscription", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Models.PushNotification.PushModel) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.PushSubscription.V1.IPushSubscriptionService.SendNotification(string inetUser_Id)
            {
                // Explicit counterpart of the public SendNotification. It is reached only when the
                // instance is typed as the interface.
                var arguments = new object[] { inetUser_Id };
                // Identical lookup and cast to the public version. The result is a BaseResponse of
                // bool for the given user id.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SendNotification", new global::System.Type[] { typeof(string) })(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesRankingV1IRankingService : global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService
        {
            /// <summary>
            /// Holds the builder for the ranking client. Like the push-subscription client, it is
            /// set once and shared by every method.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// The HttpClient every ranking call sends through. It is fixed for the life of the
            /// instance, because the property has no setter.
            /// </summary>
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesRankingV1IRankingService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // As in the push-subscription constructor, both values are stored unchecked and
                // without copying; the caller keeps ownership of the HttpClient.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Enums.EnumDataItem>> ListGoals()
            {
                // Parameterless methods still pass an array, just an empty one, because the
                // request function always expects an object[].
                var arguments = new object[] {  };
                // The empty Type array selects the zero-parameter ListGoals. Its result is a
                // BaseListResponse of EnumDataItem, a list wrapper rather than the single-value
                // BaseResponse that most methods here use.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Enums.EnumDataItem>>)requestBuilder.BuildRestResultFuncForMethod("ListGoals", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> ExportGoalDiplomas(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ExportGoalDiplomaRequest request)
            {
                // The export request is the sole argument at index 0.
                var arguments = new object[] { request };
                // Returns a single FileInformationModel wrapped in BaseResponse. Three methods in
                // this class share that result type, so a copied cast here does not reveal which
                // lookup name it belongs with.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("ExportGoalDiplomas", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ExportGoalDiplomaRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingAward>> RankingAwards(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ListRankingAwardsRequest request)
            {
                // The awards request object goes in first and only.
                var arguments = new object[] { request };
                // RankingAwards and ListGoals are the two public methods here that return a
                // BaseListResponse. Every other one wraps its result in BaseResponse.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingAward>>)requestBuilder.BuildRestResultFuncForMethod("RankingAwards", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ListRankingAwardsRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingPublish>> RankingPublish()
            {
                // No parameters, so the argument array is empty.
                var arguments = new object[] {  };
                // The empty Type array matches only a zero-parameter RankingPublish. Adding a
                // parameter to the interface method would also need a matching entry here and in
                // the argument array.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingPublish>>)requestBuilder.BuildRestResultFuncForMethod("RankingPublish", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.AgentRankingAward>> AgentRankingAward()
            {
                // Zero arguments, as for the other award lookups.
                var arguments = new object[] {  };
                // The result is the AgentRankingAward model from the Agent sub-namespace. Its
                // lookup name matches the model's simple name, which the cast must spell out
                // fully.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.AgentRankingAward>>)requestBuilder.BuildRestResultFuncForMethod("AgentRankingAward", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> DownloadAgentRankingAwardDocument()
            {
                // Empty arguments; the download is identified by the method alone.
                var arguments = new object[] {  };
                // Like ExportGoalDiplomas, this yields a FileInformationModel inside BaseResponse.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("DownloadAgentRankingAwardDocument", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.ListAgentRankings>> ListAgentsRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agent.ListAgentsRankingRequest request)
            {
                // The agents ranking request is passed as element 0.
                var arguments = new object[] { request };
                // Returns ListAgentRankings inside a BaseResponse, not a BaseListResponse, so the
                // list lives inside that model rather than in the wrapper.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.ListAgentRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListAgentsRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agent.ListAgentsRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.AgencyRankingAward>> AgencyRankingAward()
            {
                // No arguments, so the array is empty.
                var arguments = new object[] {  };
                // Agency award lookup, with its model taken from the Agency sub-namespace.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.AgencyRankingAward>>)requestBuilder.BuildRestResultFuncForMethod("AgencyRankingAward", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.ListAgencyRankings>> ListAgenciesRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agency.ListAgenciesRankingRequest request)
            {
                // The agencies ranking request becomes the single argument.
                var arguments = new object[] { request };
                // The Type array names ListAgenciesRankingRequest, which must stay identical to
                // the interface parameter type for the lookup to match.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.ListAgencyRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListAgenciesRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agency.ListAgenciesRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.TeamRankingAward>> TeamRankingAward()
            {
                // Empty argument array for the parameterless team award call.
                var arguments = new object[] {  };
                // The cast names TeamRankingAward from the Team sub-namespace.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.TeamRankingAward>>)requestBuilder.BuildRestResultFuncForMethod("TeamRankingAward", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> DownloadTeamRankingAwardDocument()
            {
                // No arguments. This is the third method that downloads a file description.
                var arguments = new object[] {  };
                // The result is again a FileInformationModel in BaseResponse, the same shape as
                // the agent award document download.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("DownloadTeamRankingAwardDocument", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.ListTeamRankings>> ListTeamsRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Team.ListTeamsRankingRequest request)
            {
                // The team ranking request is the one argument.
                var arguments = new object[] { request };
                // Returns ListTeamRankings wrapped in BaseResponse.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.ListTeamRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListTeamsRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Team.ListTeamsRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader.ListTeamLeaderRankings>> ListTeamLeadersRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader.ListTeamLeadersRankingRequest request)
            {
                // The team leader ranking request is placed at index 0.
                var arguments = new object[] { request };
                // The lookup pairs ListTeamLeadersRanking with its TeamLeader request type, and
                // the cast expects ListTeamLeaderRankings.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader.ListTeamLeaderRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListTeamLeadersRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader.ListTeamLeadersRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Group.ListGroupRankings>> ListGroupsRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Group.ListGroupsRankingRequest request)
            {
                // The group ranking request is the only argument.
                var arguments = new object[] { request };
                // Group ranking lookup and cast, with both types taken from the Group
                // sub-namespaces.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Group.ListGroupRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListGroupsRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Group.ListGroupsRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan.ListMortgageLoanRankings>> ListMortgageLoansRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan.ListMortgageLoansRankingRequest request)
            {
                // The mortgage loan ranking request goes in as the single argument.
                var arguments = new object[] { request };
                // The last public ranking method. It returns ListMortgageLoanRankings inside
                // BaseResponse.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan.ListMortgageLoanRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListMortgageLoansRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan.ListMortgageLoansRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Enums.EnumDataItem>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListGoals()
            {
                // Explicit IRankingService.ListGoals. Calls made through the interface reach this
                // body, and calls on the class reach the public one. Both send the same request.
                var arguments = new object[] {  };
                // The lookup and cast must stay identical to the public ListGoals, or the two ways
                // of calling would diverge.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Enums.EnumDataItem>>)requestBuilder.BuildRestResultFuncForMethod("ListGoals", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ExportGoalDiplomas(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ExportGoalDiplomaRequest request)
            {
                // Explicit counterpart of ExportGoalDiplomas, with the request again at index 0.
                var arguments = new object[] { request };
                // The same FileInformationModel cast as the public version.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("ExportGoalDiplomas", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ExportGoalDiplomaRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingAward>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.RankingAwards(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ListRankingAwardsRequest request)
            {
                // Explicit RankingAwards, holding one request argument.
                var arguments = new object[] { request };
                // The list-wrapper cast is kept the same as in the public method.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingAward>>)requestBuilder.BuildRestResultFuncForMethod("RankingAwards", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.ListRankingAwardsRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingPublish>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.RankingPublish()
            {
                // Explicit RankingPublish, with no arguments.
                var arguments = new object[] {  };
                // The empty type array again selects the parameterless interface method.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.RankingPublish>>)requestBuilder.BuildRestResultFuncForMethod("RankingPublish", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.AgentRankingAward>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.AgentRankingAward()
            {
                // Explicit AgentRankingAward, with an empty argument array.
                var arguments = new object[] {  };
                // Same lookup name and result type as the public AgentRankingAward.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.AgentRankingAward>>)requestBuilder.BuildRestResultFuncForMethod("AgentRankingAward", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.DownloadAgentRankingAwardDocument()
            {
                // Explicit counterpart of the agent document download.
                var arguments = new object[] {  };
                // Yields the same FileInformationModel response as the public method.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("DownloadAgentRankingAwardDocument", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.ListAgentRankings>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListAgentsRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agent.ListAgentsRankingRequest request)
            {
                // Explicit ListAgentsRanking, with the request at index 0.
                var arguments = new object[] { request };
                // The lookup must keep the ListAgentsRankingRequest type in step with the public
                // method and the interface.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agent.ListAgentRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListAgentsRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agent.ListAgentsRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.AgencyRankingAward>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.AgencyRankingAward()
            {
                // Explicit AgencyRankingAward, with no arguments.
                var arguments = new object[] {  };
                // Same agency award lookup and cast as the public version.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.AgencyRankingAward>>)requestBuilder.BuildRestResultFuncForMethod("AgencyRankingAward", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.ListAgencyRankings>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.ListAgenciesRanking(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agency.ListAgenciesRankingRequest request)
            {
                // Explicit ListAgenciesRanking, with one request argument.
                var arguments = new object[] { request };
                // Matches the public lookup exactly, so both paths build the same request.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Agency.ListAgencyRankings>>)requestBuilder.BuildRestResultFuncForMethod("ListAgenciesRanking", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Ranking.Agency.ListAgenciesRankingRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.TeamRankingAward>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.TeamRankingAward()
            {
                // Explicit TeamRankingAward, with an empty argument array.
                var arguments = new object[] {  };
                // The cast names TeamRankingAward, as the public method does.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Ranking.Team.TeamRankingAward>>)requestBuilder.BuildRestResultFuncForMethod("TeamRankingAward", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.Ranking.V1.IRankingService.DownloadTeamRankingAwardDocument()
            {
                // Explicit counterpart of the team award document download, with no arguments.
                var arguments = new object[] {  };
                // Same name, empty type array and FileInformationModel cast as the public
                // DownloadTeamRankingAwardDocument.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("DownloadTeamRankingAwardDocument", new global::System.Type[] {  })(Client, arguments);
            }
        }
    }
}
#pragma warning restore
