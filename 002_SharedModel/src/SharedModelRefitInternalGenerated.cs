/*
 * Implements three service interfaces (bank comparison, bank reference rates and bank simulation
 * responses) as thin forwarding classes, with compiler warnings suppressed until the matching
 * restore at the end. Every method boxes its parameters into an object array in declaration order
 * and asks the shared IRequestBuilder for a delegate keyed by the method name string and an array
 * of declared parameter types. It then invokes that delegate with the class's HttpClient and the
 * arguments, and casts the returned object to the exact Task type the interface declares. The only
 * state is the HttpClient and request builder handed to the constructor, and neither is reassigned
 * afterwards, so calls need no particular order and keep nothing between them. Several methods
 * appear both as a public member and as an explicit interface implementation, and each pair builds
 * the same key, so callers through the class and through the interface reach the same request.
 */
#pragma warning disable
namespace Refit.Implementation
{
    using global::System;
    using global::System.Net.Http;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::Refit;

    internal static partial class Generated
    {
    
    /// <inheritdoc />
    private partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankComparisonService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankComparisonService
    {
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<byte[]>> DownloadFineDocument(int id)
        {
            // The id is boxed into the single slot, matching the one-element Type array on the
            // next line, so the argument count and the type list stay in step.
            var arguments = new object[] { id };
            // A delegate is requested on every call with the key ("DownloadFineDocument", [int])
            // and invoked at once with Client and the arguments. Its object result is cast to
            // Task<BaseResponse<byte[]>>, so a builder that returned any other task type would
            // throw InvalidCastException here, at call time, rather than when the task is awaited.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<byte[]>>)requestBuilder.BuildRestResultFuncForMethod("DownloadFineDocument", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit interface implementation, which C# binds for calls made through an
        /// IProspectMortgageBrokerBankComparisonService reference; it is invoked the same way as
        /// the public members, only through the interface type.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankComparisonService.CreateSimulationByBank(int id, bool bestRates, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel request)
        {
            // Three values in parameter order, with id and bestRates boxed as int and bool and
            // request stored as the reference it is, null included. For example, id 42 with
            // bestRates true yields { 42, true, request }.
            var arguments = new object[] { id, bestRates, request };
            // The Type array lists declared parameter types, not runtime types. The key therefore
            // stays (int, bool, UpdateProspectMortgageBrokerBankSimulationResponseApiModel) even
            // when request is null or an instance of a derived class.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>>)requestBuilder.BuildRestResultFuncForMethod("CreateSimulationByBank", new global::System.Type[] { typeof(int), typeof(bool), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel) } )(Client, arguments);
        }
        /// <summary>
        /// Takes the same int id as DownloadFineDocument but resolves to a BaseResponse wrapping a
        /// ProspectMortgageBrokerBankComparisonItem instead of raw bytes. The two requests are told
        /// apart only by the method name string in their keys.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankComparisonService.GetFineDocument(int id)
        {
            var arguments = new object[] { id };
            // The literal "GetFineDocument" is the only link between this stub and the interface
            // method it stands for. Renaming the method without changing this string leaves the
            // key pointing at the old name.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>>)requestBuilder.BuildRestResultFuncForMethod("GetFineDocument", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit twin of the public DownloadFineDocument above. Both build the identical key and
        /// cast, so class-typed and interface-typed callers issue the same request.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<byte[]>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankComparisonService.DownloadFineDocument(int id)
        {
            var arguments = new object[] { id };
            // Any change to the key or the cast target here must be repeated in the public copy,
            // or the two entry points would stop resolving the same delegate.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<byte[]>>)requestBuilder.BuildRestResultFuncForMethod("DownloadFineDocument", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
    }
    
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
    private class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankReferenceRatesService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Set once in the constructor and readonly, so every call on this instance resolves its
        /// delegate through the same builder, including calls that overlap in time.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
    
        /// <inheritdoc />
    
        public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankReferenceRatesService(HttpClient client, IRequestBuilder requestBuilder)
        {
            // Both values are stored as given without a null check. A null requestBuilder
            // therefore fails with a NullReferenceException on the first method call, not at
            // construction.
            Client = client;
            this.requestBuilder = requestBuilder;
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>> BankList()
        {
            // Parameterless endpoint, so both the argument array and the Type array on the next
            // line are empty. Their lengths must stay equal, zero here.
            var arguments = new object[] {  };
            // Key ("BankList", []). The result is cast to Task<BaseListResponse<Bank>>, the list
            // wrapper, rather than the single-item BaseResponse used by Get.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>>)requestBuilder.BuildRestResultFuncForMethod("BankList", new global::System.Type[] {  } )(Client, arguments);
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> List()
        {
            // Takes no filter, unlike the simulation-response List further down, which passes a
            // request object. The two share the name "List" but belong to different interfaces and
            // carry different Type arrays.
            var arguments = new object[] {  };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {  } )(Client, arguments);
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> Get(int id)
        {
            // Single int key parameter, boxed. For example, Get(5) produces { 5 } against the type
            // list [int].
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.CreateProspectMortgageBrokerBankReferenceRatesRequest request)
        {
            // The whole create payload travels as one argument. Its fields are not read here; the
            // delegate alone decides how request is sent.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.CreateProspectMortgageBrokerBankReferenceRatesRequest) } )(Client, arguments);
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.UpdateProspectMortgageBrokerBankReferenceRatesRequest request)
        {
            // Same one-slot shape as Create, told apart by the name "Update" and by the
            // UpdateProspectMortgageBrokerBankReferenceRatesRequest type in the key.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.UpdateProspectMortgageBrokerBankReferenceRatesRequest) } )(Client, arguments);
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Delete(int id)
        {
            // Delete carries only the id, and the call resolves to the non-generic BaseResponse.
            var arguments = new object[] { id };
            // The cast target is Task<BaseResponse> with no payload type parameter, so awaiting it
            // yields only the wrapper and no reference-rate item.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
        /// <summary>
        /// From here down, each public method of this class is repeated as an explicit interface
        /// implementation with the same key and cast. Any edit to one copy's name string or Type
        /// array needs the same edit in its twin.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService.BankList()
        {
            var arguments = new object[] {  };
            // An empty Type array again, so this call and the public BankList resolve the
            // identical ("BankList", []) key.
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>>)requestBuilder.BuildRestResultFuncForMethod("BankList", new global::System.Type[] {  } )(Client, arguments);
        }
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService.List()
        {
            var arguments = new object[] {  };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {  } )(Client, arguments);
        }
        /// <summary>
        /// Explicit Get, matching the public version's key ("Get", [int]) and its
        /// BaseResponse&lt;ProspectMortgageBrokerBankReferenceRatesItem&gt; cast.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService.Get(int id)
        {
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit Create, forwarding the same
        /// CreateProspectMortgageBrokerBankReferenceRatesRequest slot as the public method.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService.Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.CreateProspectMortgageBrokerBankReferenceRatesRequest request)
        {
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.CreateProspectMortgageBrokerBankReferenceRatesRequest) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit Update, keyed by the update request type so that it cannot collide with Create
        /// despite the identical one-argument shape.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService.Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.UpdateProspectMortgageBrokerBankReferenceRatesRequest request)
        {
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates.UpdateProspectMortgageBrokerBankReferenceRatesRequest) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit Delete, ending in the same non-generic BaseResponse cast as its public twin.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankReferenceRatesService.Delete(int id)
        {
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
    }
    
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
    private partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankSimulationResponseService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Builder for the simulation-response interface. Like the reference-rates class, it holds
        /// no per-call state, so one instance can serve every method below.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
    
        /// <inheritdoc />
    
        public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankSimulationResponseService(HttpClient client, IRequestBuilder requestBuilder)
        {
            // Same unchecked assignment as in the reference-rates constructor, so a null argument
            // is only noticed when a method runs.
            Client = client;
            this.requestBuilder = requestBuilder;
        }
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>> Get(int id)
        {
            // The id is boxed alone, and the result is cast to
            // BaseResponse<ProspectMortgageBrokerBankSimulationResponseItem>.
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>> List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.ListProspectMortgageBrokerBankSimulationResponseRequest request)
        {
            // A single request object carries the listing criteria, giving the key ("List",
            // [ListProspectMortgageBrokerBankSimulationResponseRequest]), distinct from the
            // parameterless reference-rates List.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.ListProspectMortgageBrokerBankSimulationResponseRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.CreateProspectMortgageBrokerBankSimulationResponseRequest request)
        {
            // Create here resolves to the non-generic BaseResponse, unlike the reference-rates
            // Create, which returns the created item.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.CreateProspectMortgageBrokerBankSimulationResponseRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseRequest request)
        {
            // Update resolves to BaseResponse<int>, so the awaited wrapper holds an integer rather
            // than a simulation-response item.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> SendProposal(int id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest request)
        {
            // Two slots in declaration order, id first and then request. For example, id 7 gives {
            // 7, request } against [int,
            // UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest].
            var arguments = new object[] { id, request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SendProposal", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ChangeProposalStatus(int id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalStatusRequest request)
        {
            // Same (int, request) shape as SendProposal. The two differ only by method name and by
            // the type of the second parameter, which here is the proposal-status request.
            var arguments = new object[] { id, request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ChangeProposalStatus", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalStatusRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> SetSelectedProposal(int id)
        {
            // Takes only the id and no body object, resolving to a plain BaseResponse.
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SetSelectedProposal", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseProposalItem>> ListProposals(int prospectMortgageBrokerId)
        {
            // The parameter is named prospectMortgageBrokerId, but only its type, int, enters the
            // key, so renaming the parameter leaves the lookup ("ListProposals", [int]) unchanged.
            var arguments = new object[] { prospectMortgageBrokerId };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseProposalItem>>)requestBuilder.BuildRestResultFuncForMethod("ListProposals", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> DownloadFine(int id)
        {
            // Resolves to BaseResponse<FileInformationModel>, a structured file description,
            // whereas the comparison service's DownloadFineDocument resolves to raw byte[].
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("DownloadFine", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> UpdateFromBankApi(int id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseByBankRequest request)
        {
            // The id and the by-bank request fill slots 0 and 1, and the result is cast to
            // BaseResponse<int>, the same wrapper type that Update uses.
            var arguments = new object[] { id, request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("UpdateFromBankApi", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseByBankRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> CreateProposalFromBankApi(int prospectMortgageBrokerBankSimulationResponseId, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel request)
        {
            // Passes the same UpdateProspectMortgageBrokerBankSimulationResponseApiModel type that
            // the comparison service's CreateSimulationByBank takes, but resolves to
            // BaseResponse<bool>.
            var arguments = new object[] { prospectMortgageBrokerBankSimulationResponseId, request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CreateProposalFromBankApi", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>> GetProposalFromBankApi(int prospectMortgageBrokerBankSimulationResponseId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest Auth)
        {
            // Auth is placed in slot 1 like any other argument. Nothing here inspects it or alters
            // it before the delegate receives it.
            var arguments = new object[] { prospectMortgageBrokerBankSimulationResponseId, Auth };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>>)requestBuilder.BuildRestResultFuncForMethod("GetProposalFromBankApi", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> UploadProposalDocumentFromBank(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiFileItem request)
        {
            // A single ProspectMortgageBrokerBankApiFileItem argument. The key type is this model
            // class, not a stream or a byte array.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("UploadProposalDocumentFromBank", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiFileItem) } )(Client, arguments);
        }
    
        /// <inheritdoc />
        public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> SendBankFineRequestEmail(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.SendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest request)
        {
            // Forwards one email request object and resolves to BaseResponse<bool>. The bool is
            // whatever the delegate's response carries; this code does not set it.
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SendBankFineRequestEmail", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.SendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit twin of the public Get, using the same ("Get", [int]) key on this interface.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.Get(int id)
        {
            var arguments = new object[] { id };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(int) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit List, which must keep the
        /// ListProspectMortgageBrokerBankSimulationResponseRequest type in its key to stay aligned
        /// with the public version.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.ListProspectMortgageBrokerBankSimulationResponseRequest request)
        {
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.ListProspectMortgageBrokerBankSimulationResponseRequest) } )(Client, arguments);
        }
        /// <summary>
        /// Explicit Create, keeping the non-generic BaseResponse cast of its public twin.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.CreateProspectMortgageBrokerBankSimulationResponseRequest request)
        {
            var arguments = new object[] { request };
            return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.CreateProspectMortgageBrokerBankSimulationResponseRequest) } )(Client, arguments);
        }
    
    }
    }
}
#pragma warning restore
