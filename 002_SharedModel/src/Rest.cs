/*
 * Exposes several HTTP service interfaces (islands, system version, lead dashboards, listings,
 * process logs, management) as thin Refit proxies nested in the partial class Generated. Each
 * proxy class declares an HttpClient property and an IRequestBuilder field. Each method follows
 * the same path: it boxes its parameters into an object array in declaration order, and asks the
 * builder for a request delegate keyed by the method name and its parameter type list. It then
 * invokes that delegate with the client and the array, and casts the returned object to the
 * declared Task type. Beyond those two references no state is kept between calls, so the proxies
 * add no caching, retry or validation of their own. Where a class has both a public method and an
 * explicit interface implementation with the same signature, callers holding the interface reach
 * the explicit one and callers holding the concrete class reach the public one, and both send the
 * same request.
 */
namespace Refit.Implementation {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Net.Http;
    using global::System.Text;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Valratra.Meldavo.SharedModel.Operations.Lead;
    using global::Valratra.Meldavo.SharedModel.Operations.Listing;
    using global::Valratra.Meldavo.SharedModel.Services;
    using global::Valratra.Meldavo.SharedModel.Services.Islands.V2;
    using global::Valratra.Meldavo.SharedModelRefitInternalGenerated;

    partial class Generated {

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesIslandsV2IIslandsServices : global::Valratra.Meldavo.SharedModel.Services.Islands.V2.IIslandsServices
        {
            /// <summary>
            /// Source of the per-method request delegates used by List below. It is readonly, so
            /// only a constructor of this class could assign it.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Explicit implementation of IIslandsServices.List, so it is reachable only through an
            /// IIslandsServices reference and not on the concrete class. The result is a
            /// BaseListResponse of Island wrapped in a task that completes when the HTTP exchange
            /// does.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Islands.Island>> global::Valratra.Meldavo.SharedModel.Services.Islands.V2.IIslandsServices.List()
            {
                // The array is empty because List takes no parameters. The delegate reads it
                // positionally, so its length has to match the empty Type array passed to the
                // builder below.
                var arguments = new object[] {  };
                // The key "List" with an empty Type array selects the parameterless interface
                // method. The direct cast throws InvalidCastException if the delegate returns
                // anything other than this exact Task type.
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Islands.Island>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesISystemService : global::Valratra.Meldavo.SharedModel.Services.ISystemService
        {
            /// <summary>
            /// Builder consulted once per call to look up the delegate for GetVersion. Both
            /// GetVersion bodies below share it.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both references as given, without null checks. A null builder surfaces as a
            /// NullReferenceException on the first GetVersion call rather than here.
            /// </summary>
            public ValratraMeldavoSharedModelServicesISystemService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Set once by the constructor and never replaced. Whatever base address and default
            /// headers the caller configured on this instance apply to every request this proxy
            /// sends.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Public entry point, used when a caller holds the concrete class. It sends the same
            /// request as the explicit ISystemService.GetVersion below, because it uses the same
            /// key and argument array.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Models.AppVersion> GetVersion()
            {
                // GetVersion has no parameters, so the delegate receives an empty argument array.
                var arguments = new object[] {  };
                // The delegate result is cast to a task of AppVersion. A mismatch between the
                // interface return type and this cast shows up as InvalidCastException at call
                // time, not at compile time.
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Models.AppVersion>)requestBuilder.BuildRestResultFuncForMethod("GetVersion", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Explicit ISystemService implementation, which interface-typed callers land on.
            /// Changes to either GetVersion body need mirroring in the other to keep both entry
            /// points sending the same request.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Models.AppVersion> global::Valratra.Meldavo.SharedModel.Services.ISystemService.GetVersion()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Models.AppVersion>)requestBuilder.BuildRestResultFuncForMethod("GetVersion", new Type[] {  })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesLeadV3ILeadService : global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService
        {
            /// <summary>
            /// Builder that resolves each lead method by name and parameter types. All eighteen
            /// lead methods below use this one instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Takes the shared client and builder. Nothing is validated, so any misconfiguration
            /// appears only when a lead method is first invoked.
            /// </summary>
            public ValratraMeldavoSharedModelServicesLeadV3ILeadService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The single client used by every lead request. Concurrent calls from different
            /// threads go through this same HttpClient instance.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Example: DecideLead(42, true) builds the arguments {42, true} and the types {int,
            /// bool}. Both values are boxed into the object array before the delegate runs.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> DecideLead(int id, bool decision)
            {
                // The value order must match the Type array order on the next statement. Swapping
                // id and decision here would hand the delegate values in the wrong positions.
                var arguments = new object[] { id, decision };
                // The pair of name and parameter types identifies the interface method. An
                // overload of DecideLead with different parameters would therefore get a separate
                // delegate.
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DecideLead", new Type[] { typeof(int), typeof(bool) })(Client, arguments));
            }
            /// <summary>
            /// No arguments. It shares its result type with LeadManagementByCurrentMonth, and the
            /// two differ only by the method name used as the lookup key.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>> LeadManagementByYear()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementByYear", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Same shape as LeadManagementByYear. The string "LeadManagementByCurrentMonth" is
            /// what selects the distinct endpoint definition.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>> LeadManagementByCurrentMonth()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementByCurrentMonth", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// daysAgo is forwarded unchanged, with no range check here, so zero or negative values
            /// reach the request as they are. Example: LeadManagementBySource(7) yields arguments
            /// {7} and types {int}.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> LeadManagementBySource(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementBySource", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Parameterless call whose result is a list of the same per-source summary type used
            /// by the source, hour, top-agency and buyers-origin methods.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> LeadManagementCasaYesResume()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementCasaYesResume", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Same argument handling as LeadManagementBySource. Only the method name key differs,
            /// and that key picks the request definition.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> LeadManagementByHour(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementByHour", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// daysAgo is boxed into a one-element array. The single typeof(int) entry must stay in
            /// step with that array.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> LeadManagementTopAgencies(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementTopAgencies", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Differs from its neighbours by element type: the list holds LeadsManagementProspect,
            /// so the cast target changes while the argument handling stays the same.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementProspect>>> LeadManagementProspectsLeads(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementProspect>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementProspectsLeads", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// No parameters. The empty object array and empty Type array together select the
            /// parameterless LeadManagementBuyersOrigin.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> LeadManagementBuyersOrigin()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementBuyersOrigin", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// The request object is stored by reference, not copied. A null request is not
            /// rejected here, and lookup still works because it uses the declared
            /// LeadDashboardResumeRequest type rather than the runtime type of the value.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResume>> LeadManagementResume(LeadDashboardResumeRequest request)
            {
                var arguments = new object[] { request };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResume>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementResume", new Type[] { typeof(LeadDashboardResumeRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit ILeadService counterpart of the public DecideLead. Interface-typed callers
            /// reach this body, which builds the same {id, decision} array and key.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.DecideLead(int id, bool decision)
            {
                var arguments = new object[] { id, decision };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DecideLead", new Type[] { typeof(int), typeof(bool) })(Client, arguments));
            }
            /// <summary>
            /// Interface-only entry for the yearly summary. It sends the same request as the public
            /// LeadManagementByYear.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementByYear()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementByYear", new Type[] {  })(Client, arguments));
            }
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementByCurrentMonth()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeByPeriodResult>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementByCurrentMonth", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Explicit version of LeadManagementBySource, with daysAgo passed through unchanged as
            /// the only positional argument.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementBySource(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementBySource", new Type[] { typeof(int) })(Client, arguments));
            }
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementCasaYesResume()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementCasaYesResume", new Type[] {  })(Client, arguments));
            }
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementByHour(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementByHour", new Type[] { typeof(int) })(Client, arguments));
            }
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementTopAgencies(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementTopAgencies", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Interface-only prospects call. Its cast target must stay identical to the public
            /// version's, or one of the two entry points fails at run time.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementProspect>>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementProspectsLeads(int daysAgo)
            {
                var arguments = new object[] { daysAgo };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementProspect>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementProspectsLeads", new Type[] { typeof(int) })(Client, arguments));
            }
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementBuyersOrigin()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResumeBySourceResult>>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementBuyersOrigin", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Explicit LeadManagementResume. It passes the caller's request object through
            /// unchanged, just as the public method does.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResume>> global::Valratra.Meldavo.SharedModel.Services.Lead.V3.ILeadService.LeadManagementResume(LeadDashboardResumeRequest request)
            {
                var arguments = new object[] { request };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard.LeadsManagementResume>>)requestBuilder.BuildRestResultFuncForMethod("LeadManagementResume", new Type[] { typeof(LeadDashboardResumeRequest) })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesListingV2IListingService : global::Valratra.Meldavo.SharedModel.Services.Listing.V2.IListingService
        {
            /// <summary>
            /// Builder resolving the listing methods Detail, TodaysActivations and SyncSEOProperty
            /// by name and parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores the injected client and builder for use by the six listing method bodies that
            /// follow.
            /// </summary>
            public ValratraMeldavoSharedModelServicesListingV2IListingService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Client used for all listing requests of this proxy instance.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Example: Detail(15) produces arguments {15} with types {int}. The result is a
            /// BaseResponse wrapping a ListingDetail.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>> Detail(int prospectId)
            {
                var arguments = new object[] { prospectId };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// The request object is passed by reference as the sole argument. Its declared type,
            /// not its runtime type, goes into the lookup key.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ProspectActivated>> TodaysActivations(TodaysActivationsRequest request)
            {
                var arguments = new object[] { request };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ProspectActivated>>)requestBuilder.BuildRestResultFuncForMethod("TodaysActivations", new Type[] { typeof(TodaysActivationsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Returns the non-generic BaseResponse, so the cast target carries no payload type.
            /// The id is forwarded as given.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> SyncSEOProperty(int id)
            {
                var arguments = new object[] { id };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SyncSEOProperty", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit IListingService.Detail, which builds the same key and argument array as the
            /// public Detail.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>> global::Valratra.Meldavo.SharedModel.Services.Listing.V2.IListingService.Detail(int prospectId)
            {
                var arguments = new object[] { prospectId };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Interface-only TodaysActivations. Its result is a BaseListResponse of
            /// ProspectActivated, matching the public method's cast.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ProspectActivated>> global::Valratra.Meldavo.SharedModel.Services.Listing.V2.IListingService.TodaysActivations(TodaysActivationsRequest request)
            {
                var arguments = new object[] { request };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ProspectActivated>>)requestBuilder.BuildRestResultFuncForMethod("TodaysActivations", new Type[] { typeof(TodaysActivationsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit SyncSEOProperty, which sends the same request as the public one when the
            /// caller holds an IListingService.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Listing.V2.IListingService.SyncSEOProperty(int id)
            {
                var arguments = new object[] { id };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SyncSEOProperty", new Type[] { typeof(int) })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesLogSystemILogSystemService : global::Valratra.Meldavo.SharedModel.Services.LogSystem.ILogSystemService
        {
            /// <summary>
            /// Builder resolving the three log-system methods by name and parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Takes the client and builder without checks. Failures from a bad configuration
            /// appear on the first method call.
            /// </summary>
            public ValratraMeldavoSharedModelServicesLogSystemILogSystemService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// HttpClient shared by every log-system request from this proxy.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Parameterless. Its list result is typed as a BaseListResponse of LogSystemResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemResponse>> GetLogSystem()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetLogSystem", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Example: UpdateActivityTable(12, "timeout") gives arguments {12, "timeout"} and
            /// types {int, string}. A null Error is still placed in the array, and lookup is
            /// unaffected because the Type array lists string regardless of the value.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> UpdateActivityTable(int processIID, string Error)
            {
                var arguments = new object[] { processIID, Error };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("UpdateActivityTable", new Type[] { typeof(int), typeof(string) })(Client, arguments));
            }
            /// <summary>
            /// processId is the single positional argument. The result wraps a LogSystemDetail.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemDetail>> GetProcessDataById(int processId)
            {
                var arguments = new object[] { processId };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemDetail>>)requestBuilder.BuildRestResultFuncForMethod("GetProcessDataById", new Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit ILogSystemService.GetLogSystem, which mirrors the public method's empty
            /// array and key.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemResponse>> global::Valratra.Meldavo.SharedModel.Services.LogSystem.ILogSystemService.GetLogSystem()
            {
                var arguments = new object[] {  };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetLogSystem", new Type[] {  })(Client, arguments));
            }
            /// <summary>
            /// Its return type is written as the short Task, which resolves through the using
            /// directive to the same System.Threading.Tasks.Task as the fully qualified form used
            /// elsewhere.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.LogSystem.ILogSystemService.UpdateActivityTable(int processIID, string Error)
            {
                var arguments = new object[] { processIID, Error };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("UpdateActivityTable", new Type[] { typeof(int), typeof(string) })(Client, arguments));
            }
            /// <summary>
            /// Interface-only GetProcessDataById. Its cast target must match the public version's
            /// for both entry points to work.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemDetail>> global::Valratra.Meldavo.SharedModel.Services.LogSystem.ILogSystemService.GetProcessDataById(int processId)
            {
                var arguments = new object[] { processId };
                return
                    ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.LogSystem.LogSystemDetail>>)requestBuilder.BuildRestResultFuncForMethod("GetProcessDataById", new Type[] { typeof(int) })(Client, arguments));
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesManagementV1IManagementService : global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService
        {
            /// <summary>
            /// Only a constructor could assign this readonly field. The class declares no methods,
            /// so this proxy sends no requests of its own.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }
        }
    }
}
