/*
 * Turns calls on several service interfaces into HTTP requests through Refit. The interfaces cover
 * mortgage-broker agent settings, agency settings, bank API access, bank comparison and money
 * laundering analysis. Each class keeps the HttpClient and Refit IRequestBuilder it was
 * constructed with, and holds no other state. Each method packs its arguments into an object
 * array, asks the builder for a request function identified by method name and parameter types,
 * runs it with the client, and casts the returned object to the interface's Task type. Apart from
 * constructing the object first, the calls need no particular order.
 */
#pragma warning disable
namespace Refit.Implementation
{
    static partial class Generated
    {
        /// <summary>
        /// The attributes leave this class out of coverage reports, make the debugger step over its
        /// code, and hide it from editor completion lists. The class implements
        /// IProspectMortgageBrokerAgentConfigService. Each of its four operations appears twice,
        /// once as a public method and once as an explicit interface member, and both forms have
        /// the same body.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerAgentConfigService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgentConfigService
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Set only in the constructor and read by every method on every call. From a method
            /// name and parameter types it builds the function that sends the request, so this
            /// class holds no HTTP logic of its own.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerAgentConfigService(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Both values are stored exactly as passed and nothing here checks them. The same
                // client and builder are then shared by every call made through this instance.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> UpdateMortgageBrokerEnabled(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerEnabledAgentRequest request)
            {
                // The order of this array must match both the Type array on the next line and the
                // interface's parameter order, because the function returned by the builder reads
                // its arguments by position.
                var arguments = new object[] { request };
                // The lookup key is the string name plus the exact parameter types. If the
                // interface method is renamed, or its parameter type changes, without this string
                // and array being updated, the lookup no longer matches. The null third argument
                // passes no generic type arguments, since the method is not generic. The lookup
                // runs again on every call; nothing in this class keeps the delegate.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateMortgageBrokerEnabled", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerEnabledAgentRequest) }, null);
                // The delegate's result is typed object, so this cast must name exactly the
                // interface's return type, Task<BaseResponse<AgentItem>>, or it throws
                // InvalidCastException at run time. The task is returned without being awaited, so
                // this method itself never waits.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> UpdateMortgageBrokerAllProspectAccess(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerAllProspectAccessRequest request)
            {
                // The single request object travels as the one argument. Its contents are not
                // inspected here, so any field handling happens inside the builder's function.
                var arguments = new object[] { request };
                // The name string and type array must stay in step with the interface's
                // declaration of UpdateMortgageBrokerAllProspectAccess, including the request type
                // UpdateMortgageBrokerAllProspectAccessRequest.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateMortgageBrokerAllProspectAccess", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerAllProspectAccessRequest) }, null);
                // This call returns the same response shape as UpdateMortgageBrokerEnabled, so the
                // two casts read alike. They still belong to separate interface methods, each with
                // its own lookup name.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool?>> GetMortgageBrokerAllProspectAccess(string userId)
            {
                // userId is placed in the array as given, and a null string simply becomes a null
                // element.
                var arguments = new object[] { userId };
                // The lookup uses the declared typeof(string) and not the runtime value. A null
                // userId therefore still matches the same method, because the key never depends on
                // the argument values.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetMortgageBrokerAllProspectAccess", new global::System.Type[] { typeof(string) }, null);
                // BaseResponse<bool?> and BaseResponse<bool> are different generic types. If the
                // nullable marker changes on only one side, the interface or this cast, the cast
                // fails at run time.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool?>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> ListByFilter(global::Valratra.Meldavo.SharedModel.Operations.Agent.ListMortgageBrokersAgentsRequest request)
            {
                // ListByFilter takes a ListMortgageBrokersAgentsRequest, which is from the Agent
                // operations namespace rather than the MortgageBroker.Agents one used by the two
                // update calls.
                var arguments = new object[] { request };
                // Only the name "ListByFilter" and the one request type tell the builder which
                // interface method is meant.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ListByFilter", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Agent.ListMortgageBrokersAgentsRequest) }, null);
                // Unlike the single-item calls above, this one returns a BaseListResponse of
                // AgentItem, and the cast has to match that list wrapper.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// Calls made through IProspectMortgageBrokerAgentConfigService reach this explicit
            /// member and not the public method with the same signature. Because the bodies are
            /// copies, a change to one path must be repeated in the other or the two will behave
            /// differently.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgentConfigService.UpdateMortgageBrokerEnabled(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerEnabledAgentRequest request)
            {
                // This array is built the same way as in the public form, one element holding the
                // request.
                var arguments = new object[] { request };
                // The lookup key here is the same as in the public form, so both forms resolve to
                // the same interface method.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateMortgageBrokerEnabled", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerEnabledAgentRequest) }, null);
                // This return type must stay identical to the interface declaration that the
                // explicit member implements. A mismatch fails at compile time, while a wrong type
                // inside the cast fails only at run time.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of UpdateMortgageBrokerAllProspectAccess, and
            /// its body mirrors the public method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgentConfigService.UpdateMortgageBrokerAllProspectAccess(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerAllProspectAccessRequest request)
            {
                // The single request argument goes in position zero, matching the one-element type
                // array below.
                var arguments = new object[] { request };
                // The string must match the interface member name exactly, because name and types
                // together select the request description.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateMortgageBrokerAllProspectAccess", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents.UpdateMortgageBrokerAllProspectAccessRequest) }, null);
                // The cast targets the same Task<BaseResponse<AgentItem>> type as the public copy.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of GetMortgageBrokerAllProspectAccess, keyed
            /// on a single string parameter.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool?>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgentConfigService.GetMortgageBrokerAllProspectAccess(string userId)
            {
                // userId is copied into the array unchanged. Example: the call
                // GetMortgageBrokerAllProspectAccess("u1") yields the array { "u1" }.
                var arguments = new object[] { userId };
                // The type array { typeof(string) } lines up with the one-element argument array
                // above.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetMortgageBrokerAllProspectAccess", new global::System.Type[] { typeof(string) }, null);
                // The result is cast to a nullable-bool response, the same as in the public form.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool?>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of ListByFilter, and callers holding the
            /// interface reach this member.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgentConfigService.ListByFilter(global::Valratra.Meldavo.SharedModel.Operations.Agent.ListMortgageBrokersAgentsRequest request)
            {
                // The filter request is passed unchanged as the only argument.
                var arguments = new object[] { request };
                // Name and type key must match the interface's ListByFilter signature.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ListByFilter", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Agent.ListMortgageBrokersAgentsRequest) }, null);
                // The cast must keep the list wrapper BaseListResponse; using BaseResponse here
                // would throw.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)__mapper(Client, arguments);
            }
        }

        /// <summary>
        /// Implements IProspectMortgageBrokerAgencyService with the same attributes and structure
        /// as the class above: a client, a builder, and two operations, each present in a public
        /// and an explicit form.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerAgencyService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgencyService
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// This is a readonly builder, assigned once and consulted on each call to resolve the
            /// request function.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerAgencyService(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // No validation is done, and the client and builder are kept as given for every
                // later call.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.ProspectMortgageBrokerAgencyConfigItem>> GetAgencyConfigById(int id)
            {
                // The int id is boxed into the object array. The builder's function receives it as
                // object and reads it by position.
                var arguments = new object[] { id };
                // typeof(int) in the key must match the interface parameter. If the interface
                // changes to long, for example, this lookup stops matching.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAgencyConfigById", new global::System.Type[] { typeof(int) }, null);
                // The returned task wraps a ProspectMortgageBrokerAgencyConfigItem response, and
                // the cast must name that exact type.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.ProspectMortgageBrokerAgencyConfigItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> UpdateAgencyConfig(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.UpdateProspectMortgageBrokerAgencyConfigRequest request)
            {
                // The update request is the only argument.
                var arguments = new object[] { request };
                // UpdateAgencyConfig is keyed on its request type
                // UpdateProspectMortgageBrokerAgencyConfigRequest.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateAgencyConfig", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.UpdateProspectMortgageBrokerAgencyConfigRequest) }, null);
                // The response carries an int rather than an item, so the cast uses
                // BaseResponse<int>.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// Interface calls to GetAgencyConfigById land here. The body duplicates the public
            /// method, so the two must be kept in step.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.ProspectMortgageBrokerAgencyConfigItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgencyService.GetAgencyConfigById(int id)
            {
                // The same boxing of id happens here as in the public copy.
                var arguments = new object[] { id };
                // The key is the same as in the public form: the name plus typeof(int).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAgencyConfigById", new global::System.Type[] { typeof(int) }, null);
                // This return cast is the same as in the public method above.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.ProspectMortgageBrokerAgencyConfigItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of UpdateAgencyConfig.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerAgencyService.UpdateAgencyConfig(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.UpdateProspectMortgageBrokerAgencyConfigRequest request)
            {
                // The request is placed at index zero, matching the single-entry type array.
                var arguments = new object[] { request };
                // The lookup uses the same name and request type as the public copy.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateAgencyConfig", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency.UpdateProspectMortgageBrokerAgencyConfigRequest) }, null);
                // The cast is to BaseResponse<int>, which must match the interface declaration.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)__mapper(Client, arguments);
            }
        }

        /// <summary>
        /// Implements IProspectMortgageBrokerBankApiService, with six operations in both public and
        /// explicit form. Most of them take a bankId first, and several also take an
        /// AuthModelRequest.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankApiService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Shared by all six operations, and resolved again on each call.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankApiService(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Stored unchecked, so the same client serves every bank call made through this
                // instance.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>> Available()
            {
                // Available takes no parameters, so the argument array is empty. Its length, zero,
                // must equal the length of the type array.
                var arguments = new object[] {  };
                // The empty type array selects the parameterless member named Available.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Available", new global::System.Type[] { }, null);
                // The response is a list of Bank items wrapped in BaseListResponse.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelResponse>> Token(int bankId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest auth)
            {
                // The order is bankId first and auth second, matching the type array. Swapping
                // them would break the key, because int and AuthModelRequest differ.
                var arguments = new object[] { bankId, auth };
                // The key is the name "Token" with the parameter types (int, AuthModelRequest).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Token", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) }, null);
                // The result is a single AuthModelResponse, so the cast uses BaseResponse and not
                // the list wrapper.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelResponse>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBalconyItem>> Balconies(int bankId, int prospectMortgageBrokerId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest auth)
            {
                // Two int parameters sit side by side. Swapping their positions still matches the
                // key, because the types stay (int, int, AuthModelRequest), so nothing fails. For
                // example, with bankId=3 and prospectMortgageBrokerId=17 the array must be { 3,
                // 17, auth }. Writing { 17, 3, auth } would silently send 17 as the bank.
                var arguments = new object[] { bankId, prospectMortgageBrokerId, auth };
                // The key has three parameter types, and their order must match the argument array
                // above.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Balconies", new global::System.Type[] { typeof(int), typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) }, null);
                // The cast is to a list response of ProspectMortgageBrokerBankApiBalconyItem.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBalconyItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>> Benefits(int bankId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest auth)
            {
                // As with Token, bankId comes before auth.
                var arguments = new object[] { bankId, auth };
                // The key is the name "Benefits" with (int, AuthModelRequest).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Benefits", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) }, null);
                // The cast is to a list response of ProspectMortgageBrokerBankApiBenefitItem.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>> SaveApiLog(int bankId, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi.CreateProspectMortgageBrokerBankApiLogRequest request)
            {
                // bankId is followed by a CreateProspectMortgageBrokerBankApiLogRequest, in
                // interface parameter order.
                var arguments = new object[] { bankId, request };
                // The lookup name is "SaveApiLog", keyed on (int,
                // CreateProspectMortgageBrokerBankApiLogRequest).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveApiLog", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi.CreateProspectMortgageBrokerBankApiLogRequest) }, null);
                // The cast type must match whatever the interface declares for SaveApiLog, since a
                // mismatch throws at run time.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiLogItem>> LogList(int bankId, global::Valratra.Meldavo.SharedModel.Operations.BaseRequest request)
            {
                // The second argument is a BaseRequest, the general request type from the
                // Operations namespace.
                var arguments = new object[] { bankId, request };
                // The key is the name "LogList" with (int, BaseRequest).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("LogList", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.BaseRequest) }, null);
                // The cast is to a list response of ProspectMortgageBrokerBankApiLogItem.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiLogItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// Interface calls to Available land here. The body is identical to the public version.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService.Available()
            {
                // The argument array is empty, matching the empty type array.
                var arguments = new object[] {  };
                // This lookup also uses the zero-length key.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Available", new global::System.Type[] { }, null);
                // The cast is the same Bank list response as in the public form.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of Token.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelResponse>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService.Token(int bankId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest auth)
            {
                // The order is bankId and then auth, the same as in the public copy.
                var arguments = new object[] { bankId, auth };
                // The lookup name and parameter types are unchanged from the public form.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Token", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) }, null);
                // This is a single-item response cast.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelResponse>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of Balconies, and the same positional rule for
            /// the two ints applies here.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBalconyItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService.Balconies(int bankId, int prospectMortgageBrokerId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest auth)
            {
                // The order must be bankId, then prospectMortgageBrokerId, then auth. A swap of
                // the first two would go unnoticed by the key.
                var arguments = new object[] { bankId, prospectMortgageBrokerId, auth };
                // This three-type key must stay aligned with the array above.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Balconies", new global::System.Type[] { typeof(int), typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) }, null);
                // The cast is to the balcony list response.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBalconyItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of Benefits.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService.Benefits(int bankId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest auth)
            {
                // The arguments are bankId and auth, in declaration order.
                var arguments = new object[] { bankId, auth };
                // The key is the same as in the public Benefits method.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Benefits", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) }, null);
                // The cast is to the benefit list response.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of SaveApiLog.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService.SaveApiLog(int bankId, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi.CreateProspectMortgageBrokerBankApiLogRequest request)
            {
                // The arguments are bankId and the log request, in declaration order.
                var arguments = new object[] { bankId, request };
                // The name and type key are the same as in the public copy.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SaveApiLog", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi.CreateProspectMortgageBrokerBankApiLogRequest) }, null);
                // This cast has to stay identical to the public copy's cast.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiBenefitItem>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This is the interface-dispatched copy of LogList.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiLogItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankApiService.LogList(int bankId, global::Valratra.Meldavo.SharedModel.Operations.BaseRequest request)
            {
                // The arguments are bankId and the BaseRequest, in declaration order.
                var arguments = new object[] { bankId, request };
                // The key is the name plus (int, BaseRequest).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("LogList", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.BaseRequest) }, null);
                // The cast is to the log item list response.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiLogItem>>)__mapper(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankComparisonService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankComparisonService
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Belongs to the class implementing IProspectMortgageBrokerBankComparisonService,
            /// which carries the same attributes and is declared partial. Its two operations appear
            /// here in public form. The builder stored in this field resolves both of them.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankComparisonService(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Stored as passed, with no checks.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>> CreateSimulationByBank(int id, bool bestRates, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel request)
            {
                // id, bestRates and request are boxed in this order. The bool is stored as a boxed
                // value, and its position must match typeof(bool) in the key.
                var arguments = new object[] { id, bestRates, request };
                // The key is the name plus (int, bool,
                // UpdateProspectMortgageBrokerBankSimulationResponseApiModel), and all three types
                // must match the interface.
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateSimulationByBank", new global::System.Type[] { typeof(int), typeof(bool), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel) }, null);
                // The result is a single ProspectMortgageBrokerBankComparisonItem response.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>>)__mapper(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>> GetFineDocument(int id)
            {
                // The int id is the only argument.
                var arguments = new object[] { id };
                // GetFineDocument is keyed on the single parameter type typeof(int).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetFineDocument", new global::System.Type[] { typeof(int) }, null);
                // This uses the same response type as CreateSimulationByBank, so the cast text
                // matches.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankComparisonItem>>)__mapper(Client, arguments);
            }
        }

        partial class ValratraMeldavoSharedModelServicesMoneyLaunderingV1IAnalysisService : global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService
        {
            /// <summary>
            /// Implements IAnalysisService with explicit members only, so these are reached through
            /// the interface. They use this class's Client and requestBuilder in the same way as
            /// the classes above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.TransactionMoneyLaunderingAnalysisUpdateStatusToProcessing(int id)
            {
                // The int id is boxed as the only argument.
                var arguments = new object[] { id };
                // The long method name must match the interface member exactly, because it is the
                // lookup key together with typeof(int).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisUpdateStatusToProcessing", new global::System.Type[] { typeof(int) }, null);
                // The response carries a non-nullable bool, so the cast is to BaseResponse<bool>.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)__mapper(Client, arguments);
            }
            /// <summary>
            /// This member takes an id plus an evaluation input model, in that order.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.TransactionMoneyLaunderingAnalysisEvaluate(int id, global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.TransactionMoneyLaunderingAnalysisEvaluateInputModel request)
            {
                // id comes first and request second, matching the type array.
                var arguments = new object[] { id, request };
                // The key is the name plus (int,
                // TransactionMoneyLaunderingAnalysisEvaluateInputModel).
                var __mapper = (global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisEvaluate", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.TransactionMoneyLaunderingAnalysisEvaluateInputModel) }, null);
                // The cast is the same BaseResponse<bool> as for the status update, and it must
                // match the interface declaration.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)__mapper(Client, arguments);
            }
        }
    }
}
#pragma warning restore
