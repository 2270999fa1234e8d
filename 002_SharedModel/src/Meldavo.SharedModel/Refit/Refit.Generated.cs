/*
 * Turns calls on the service interfaces into HTTP requests by handing each call to Refit's
 * IRequestBuilder. Every method does the same two steps. First it packs its parameters into an
 * object array in declaration order. Then it asks the builder for the request function matching
 * the method name and parameter types, and invokes that function at once with the shared
 * HttpClient. The function returns an untyped object, which is cast back to the interface's Task
 * of BaseResponse. Each class holds only the client and builder given to its constructor, so there
 * is no call order to keep.
 */
namespace Refit.Implementation {
    using System;
    using System.Net.Http;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesCasafariICasafariService : global::Valratra.Meldavo.SharedModel.Services.Casafari.ICasafariService
        {
            /// <summary>
            /// Callers that hold an ICasafariService reach this explicit implementation. It takes
            /// two request objects and resolves to a BaseResponse wrapping a bool.
            /// </summary>
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Casafari.ICasafariService.AssignLead(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter request, Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel ContactInputModel)
            {
                // The function returned by the builder binds values by position, so the order here
                // must match the Type array on the next line and the interface's parameter order:
                // the filter first, then the contact model. Swapping them would send each object
                // where the other was expected.
                object[] arguments = new object[] { request, ContactInputModel };
                // The name and Type array together select one interface method, so overloads with
                // the same name stay distinct. The cast only holds while the declared return type
                // matches the Task type the builder produces for that method.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("AssignLead", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter), typeof(Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel) })(Client, arguments);
            }
        }

        /// <summary>
        /// These attributes keep the class out of coverage reports, make the debugger step over it,
        /// and hide it from editor completion. The class is only meant to be reached through
        /// ICatastroService.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesCatastroV1ICatastroService : global::Valratra.Meldavo.SharedModel.Services.Catastro.V1.ICatastroService
        {
            /// <summary>
            /// The builder holds the per-method request logic, so this class stores no URL, verb or
            /// serializer settings of its own.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Exposed publicly so the HttpClient that carries every request from this instance can
            /// be reached, for example for its base address or default headers.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Both dependencies are stored without checks, so a null client or builder only fails
            /// later, when a method invokes the built request function.
            /// </summary>
            public ValratraMeldavoSharedModelServicesCatastroV1ICatastroService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Public counterpart of the explicit ICatastroService.GetInformation further down.
            /// Both look up "GetInformation" with the same parameter type, so a call through either
            /// path produces the same request.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Catastro.RegisterResult>> GetInformation(Valratra.Meldavo.SharedModel.Operations.Catastro.InfoRequest request)
            {
                // One-element array holding the caller's request. A null request is stored as a
                // null element, and the builder decides how that is serialized.
                object[] arguments = new object[] { request };
                // The builder's function runs immediately with Client and the packed arguments.
                // The cast turns its object result back into the awaited Task, so errors from
                // sending or deserializing surface when that Task is awaited.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Catastro.RegisterResult>>) requestBuilder.BuildRestResultFuncForMethod("GetInformation", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Catastro.InfoRequest) })(Client, arguments);
            }

            /// <summary>
            /// Takes no parameters and resolves to a BaseResponse wrapping a list of strings.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>> GetProvinces()
            {
                // An empty array rather than null, so the builder's function always receives an
                // array whose length matches the parameter count, here zero.
                object[] arguments = new object[] {  };
                // The empty Type array selects the parameterless GetProvinces signature for the
                // lookup.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetProvinces", new Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// The single string is passed unchanged, so a null or empty province reaches the
            /// builder as given.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>> GetCounties(string province)
            {
                // A one-element array, for example { "X" } when province is "X".
                object[] arguments = new object[] { province };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetCounties", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <summary>
            /// Reached when the object is used as ICatastroService. Its body matches the public
            /// GetInformation above, so a change to the request shape has to be made in both
            /// methods.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Catastro.RegisterResult>> global::Valratra.Meldavo.SharedModel.Services.Catastro.V1.ICatastroService.GetInformation(Valratra.Meldavo.SharedModel.Operations.Catastro.InfoRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Catastro.RegisterResult>>) requestBuilder.BuildRestResultFuncForMethod("GetInformation", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Catastro.InfoRequest) })(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetProvinces. It uses the same empty argument and type arrays as
            /// the public method.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>> global::Valratra.Meldavo.SharedModel.Services.Catastro.V1.ICatastroService.GetProvinces()
            {
                object[] arguments = new object[] {  };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetProvinces", new Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetCounties. The Type array holds only typeof(string), matching
            /// the single province parameter.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>> global::Valratra.Meldavo.SharedModel.Services.Catastro.V1.ICatastroService.GetCounties(string province)
            {
                object[] arguments = new object[] { province };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<string>>>) requestBuilder.BuildRestResultFuncForMethod("GetCounties", new Type[] { typeof(string) })(Client, arguments);
            }
        }

        /// <summary>
        /// Client for IClosingReportService, with a single operation exposed both publicly and
        /// through the interface. Its attributes have the same effect as on the Catastro class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesClosingReportV3IClosingReportService : global::Valratra.Meldavo.SharedModel.Services.ClosingReport.V3.IClosingReportService
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Same constructor shape as the other service classes, so each instance can be built
            /// from an HttpClient and an IRequestBuilder.
            /// </summary>
            public ValratraMeldavoSharedModelServicesClosingReportV3IClosingReportService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Sends the pending-reports request and resolves to a BaseResponse wrapping
            /// PendingClosingReportResponse.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ClosingReports.PendingClosingReportResponse>> PendingReportsByUserAgency(Valratra.Meldavo.SharedModel.Operations.ClosingReports.ListPendingClosingReportsByUserAgencyRequest request)
            {
                // The request object is the only argument, so the array has one element.
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ClosingReports.PendingClosingReportResponse>>) requestBuilder.BuildRestResultFuncForMethod("PendingReportsByUserAgency", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.ClosingReports.ListPendingClosingReportsByUserAgencyRequest) })(Client, arguments);
            }

            /// <summary>
            /// Interface-typed callers land here. It builds the same "PendingReportsByUserAgency"
            /// request as the public method above.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ClosingReports.PendingClosingReportResponse>> global::Valratra.Meldavo.SharedModel.Services.ClosingReport.V3.IClosingReportService.PendingReportsByUserAgency(Valratra.Meldavo.SharedModel.Operations.ClosingReports.ListPendingClosingReportsByUserAgencyRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ClosingReports.PendingClosingReportResponse>>) requestBuilder.BuildRestResultFuncForMethod("PendingReportsByUserAgency", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.ClosingReports.ListPendingClosingReportsByUserAgencyRequest) })(Client, arguments);
            }
        }

        /// <summary>
        /// Client for IComplianceService, covering ten operations. Each has a public method and a
        /// matching explicit interface method, and both resolve to the same request function.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesComplianceV1IComplianceService : global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// The stored client and builder are shared by all twenty methods of this class.
            /// </summary>
            public ValratraMeldavoSharedModelServicesComplianceV1IComplianceService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Each search method takes its own SearchRequest type from a different namespace. The
            /// Type array therefore uses the fully qualified type that matches the interface
            /// parameter.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentAwards.AgentAwardsModel>>> AgentAwardsSearch(Valratra.Meldavo.SharedModel.Operations.AgentAwards.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentAwards.AgentAwardsModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentAwardsSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.AgentAwards.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Same pattern as AgentAwardsSearch. Only the method name, request type and list
            /// element type differ.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentIncidents.AgentIncidentsModel>>> AgentIncidentsSearch(Valratra.Meldavo.SharedModel.Operations.AgentIncidents.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentIncidents.AgentIncidentsModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentIncidentsSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.AgentIncidents.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Resolves to a list of AgentTrainingsModel wrapped in BaseResponse.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentTrainings.AgentTrainingsModel>>> AgentTrainingsSearch(Valratra.Meldavo.SharedModel.Operations.AgentTrainings.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentTrainings.AgentTrainingsModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentTrainingsSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.AgentTrainings.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Takes the agent SearchRequest and resolves to a list of AgentModel.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>>> AgentSearch(Valratra.Meldavo.SharedModel.Operations.Agent.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// The only Compliance operation with two plain parameters instead of one request
            /// object.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.PreviousColleagueModel>>> SearchPreviousColleagues(string TaxNumber, int TargetAgencyId)
            {
                // The int is boxed into the object array. For TaxNumber "A1" and TargetAgencyId 7,
                // the array is { "A1", 7 }, in the same order as typeof(string), typeof(int)
                // below.
                object[] arguments = new object[] { TaxNumber, TargetAgencyId };
                // The Type array lists string before int. Reordering it without reordering the
                // arguments would match no method, or would bind the values to the wrong
                // parameters.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.PreviousColleagueModel>>>) requestBuilder.BuildRestResultFuncForMethod("SearchPreviousColleagues", new Type[] { typeof(string), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Takes the same SearchRequest type as ProductionLastYear below. The name string is
            /// therefore the only thing that tells the two lookups apart. This one resolves to a
            /// dictionary keyed by int.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<int, decimal>>> RankingAgentProductionRankingByYear(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<int, decimal>>>) requestBuilder.BuildRestResultFuncForMethod("RankingAgentProductionRankingByYear", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Shares its parameter type with RankingAgentProductionRankingByYear. It resolves to a
            /// dictionary keyed by string instead of int, so the Task cast differs.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<string, decimal>>> ProductionLastYear(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<string, decimal>>>) requestBuilder.BuildRestResultFuncForMethod("ProductionLastYear", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Resolves to a list of RankingPenaltyModel for the given penalty search.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.RankingPenalty.RankingPenaltyModel>>> RankingPenaltySearch(Valratra.Meldavo.SharedModel.Operations.RankingPenalty.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.RankingPenalty.RankingPenaltyModel>>>) requestBuilder.BuildRestResultFuncForMethod("RankingPenaltySearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.RankingPenalty.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Resolves to a list of UserAgencyChangeModel for the given search.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.UserAgencyChange.UserAgencyChangeModel>>> UserAgencyChangeSearch(Valratra.Meldavo.SharedModel.Operations.UserAgencyChange.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.UserAgencyChange.UserAgencyChangeModel>>>) requestBuilder.BuildRestResultFuncForMethod("UserAgencyChangeSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.UserAgencyChange.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Unlike the searches, this resolves to a BaseResponse wrapping a single string.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> VerifyTransfer(Valratra.Meldavo.SharedModel.Operations.Compliance.TransferRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("VerifyTransfer", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Compliance.TransferRequest) })(Client, arguments);
            }

            /// <summary>
            /// The explicit IComplianceService implementations start here. Each one repeats its
            /// public counterpart above with the same name, types and argument order.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentAwards.AgentAwardsModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.AgentAwardsSearch(Valratra.Meldavo.SharedModel.Operations.AgentAwards.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentAwards.AgentAwardsModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentAwardsSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.AgentAwards.SearchRequest) })(Client, arguments);
            }

            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentIncidents.AgentIncidentsModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.AgentIncidentsSearch(Valratra.Meldavo.SharedModel.Operations.AgentIncidents.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentIncidents.AgentIncidentsModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentIncidentsSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.AgentIncidents.SearchRequest) })(Client, arguments);
            }

            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentTrainings.AgentTrainingsModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.AgentTrainingsSearch(Valratra.Meldavo.SharedModel.Operations.AgentTrainings.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.AgentTrainings.AgentTrainingsModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentTrainingsSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.AgentTrainings.SearchRequest) })(Client, arguments);
            }

            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.AgentSearch(Valratra.Meldavo.SharedModel.Operations.Agent.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>>>) requestBuilder.BuildRestResultFuncForMethod("AgentSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Interface path for SearchPreviousColleagues. It packs TaxNumber and TargetAgencyId
            /// in the same order as the public method.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.PreviousColleagueModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.SearchPreviousColleagues(string TaxNumber, int TargetAgencyId)
            {
                object[] arguments = new object[] { TaxNumber, TargetAgencyId };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.Agents.PreviousColleagueModel>>>) requestBuilder.BuildRestResultFuncForMethod("SearchPreviousColleagues", new Type[] { typeof(string), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Interface path for the int-keyed production ranking.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<int, decimal>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.RankingAgentProductionRankingByYear(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<int, decimal>>>) requestBuilder.BuildRestResultFuncForMethod("RankingAgentProductionRankingByYear", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Interface path for the string-keyed production figures. Its name string has to stay
            /// distinct from the one above, since the parameter types are identical.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<string, decimal>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.ProductionLastYear(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<string, decimal>>>) requestBuilder.BuildRestResultFuncForMethod("ProductionLastYear", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest) })(Client, arguments);
            }

            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.RankingPenalty.RankingPenaltyModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.RankingPenaltySearch(Valratra.Meldavo.SharedModel.Operations.RankingPenalty.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.RankingPenalty.RankingPenaltyModel>>>) requestBuilder.BuildRestResultFuncForMethod("RankingPenaltySearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.RankingPenalty.SearchRequest) })(Client, arguments);
            }

            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.UserAgencyChange.UserAgencyChangeModel>>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.UserAgencyChangeSearch(Valratra.Meldavo.SharedModel.Operations.UserAgencyChange.SearchRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<Valratra.Meldavo.SharedModel.Models.UserAgencyChange.UserAgencyChangeModel>>>) requestBuilder.BuildRestResultFuncForMethod("UserAgencyChangeSearch", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.UserAgencyChange.SearchRequest) })(Client, arguments);
            }

            /// <summary>
            /// Interface path for VerifyTransfer, with the same single-argument packing.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> global::Valratra.Meldavo.SharedModel.Services.Compliance.V1.IComplianceService.VerifyTransfer(Valratra.Meldavo.SharedModel.Operations.Compliance.TransferRequest request)
            {
                object[] arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("VerifyTransfer", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Compliance.TransferRequest) })(Client, arguments);
            }
        }

        /// <summary>
        /// Client for IConnectorCustoJustoService, with one operation keyed by an integer id.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesConnectorCustoJustoV2IConnectorCustoJustoService : global::Valratra.Meldavo.SharedModel.Services.ConnectorCustoJusto.V2.IConnectorCustoJustoService
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Stores the client and builder used by both ValidateProspect methods below.
            /// </summary>
            public ValratraMeldavoSharedModelServicesConnectorCustoJustoV2IConnectorCustoJustoService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Takes only an int id and resolves to a BaseResponse wrapping
            /// ConnectorValidationModel.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>> ValidateProspect(int id)
            {
                // The id is boxed into the array. For id 42 the builder's function receives { 42
                // }, matched to typeof(int) on the next line.
                object[] arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>>) requestBuilder.BuildRestResultFuncForMethod("ValidateProspect", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Interface-typed callers reach this method. It looks up "ValidateProspect" with
            /// typeof(int), exactly as the public method above does.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>> global::Valratra.Meldavo.SharedModel.Services.ConnectorCustoJusto.V2.IConnectorCustoJustoService.ValidateProspect(int id)
            {
                object[] arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>>) requestBuilder.BuildRestResultFuncForMethod("ValidateProspect", new Type[] { typeof(int) })(Client, arguments);
            }
        }
    }
}
