/*
 * Exposes the bank simulation service interface as HTTP calls by handing each call to the Refit
 * request builder, together with the HttpClient the object was constructed with. The constructor
 * stores the client and the builder. Every method then boxes its arguments in parameter order,
 * looks up a request delegate by the interface method name and exact parameter types, invokes it
 * with Client and casts the returned object to the expected task type. Each operation appears
 * twice, once as a public method and once as an explicit interface implementation with the same
 * body, so the same request goes out whether the caller holds the concrete type or the interface.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading.Tasks;
using Refit;

#nullable enable
namespace Refit.Implementation
{
    static partial class Generated
    {


        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankSimulationService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService
        {
            /// <summary>
            /// Passed to every request delegate. Its base address and message handlers decide where
            /// and how the calls are sent.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Supplies the per-method delegates that build and send the requests. It is set once
            /// in the constructor and read on every call.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies without checking them. A null builder is not rejected here;
            /// it fails with a NullReferenceException on the first method call.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankSimulationService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Public Get. The type array { Int32 } selects the interface's Get(Int32), so an id of
            /// 7 is boxed and bound to that one parameter.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationItem>> Get(Int32 id)
            {
                var arguments = new object[] { id };
                // Looking the method up by name and types on every call keeps this body
                // independent of the interface's attribute details, which the builder reads
                // itself.
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new[] { typeof(Int32) } );
                // Get is cast to a BaseResponse of ProspectMortgageBrokerBankSimulationItem. This
                // cast must stay in step with the interface's declared return type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationItem>>)func(Client, arguments);
            }
            /// <summary>
            /// Create takes the creation request alone and expects BaseResponse&lt;int&gt;, the
            /// same task type that Update uses.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CreateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CreateProspectMortgageBrokerBankSimulationRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// Update differs from Create only in its name and request type, and both parts are
            /// needed for the builder to find the right interface method.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.UpdateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.UpdateProspectMortgageBrokerBankSimulationRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// The reply here is a ProspectMortgageBrokerSimulationItem, not the bank simulation
            /// item that Get returns, so this cast differs from Get's.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSimulationItem>> CalculateMaxPropertyValueByOwnFunds(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxPropertyValueByOwnFundsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("CalculateMaxPropertyValueByOwnFunds", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxPropertyValueByOwnFundsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSimulationItem>>)func(Client, arguments);
            }
            /// <summary>
            /// CalculateMaxLoanYears also returns BaseResponse&lt;int&gt;. Only the name and the
            /// request type tell this lookup apart from Create and Update.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> CalculateMaxLoanYears(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxLoanYearsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("CalculateMaxLoanYears", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxLoanYearsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// Used when the caller's reference is typed as the interface. Its body matches the
            /// public Get, so a change to one must be copied to the other, or the two ways of
            /// calling would send different requests.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService.Get(Int32 id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new[] { typeof(Int32) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationItem>>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed path for Create. It is built from the same name and type array as
            /// the public Create.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService.Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CreateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CreateProspectMortgageBrokerBankSimulationRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed path for Update, mirroring the public method line for line.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService.Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.UpdateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.UpdateProspectMortgageBrokerBankSimulationRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed path for CalculateMaxPropertyValueByOwnFunds, with the same
            /// simulation item cast as its public twin.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSimulationItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService.CalculateMaxPropertyValueByOwnFunds(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxPropertyValueByOwnFundsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("CalculateMaxPropertyValueByOwnFunds", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxPropertyValueByOwnFundsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSimulationItem>>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed path for CalculateMaxLoanYears. The name, type array and cast must
            /// match the public version.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationService.CalculateMaxLoanYears(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxLoanYearsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("CalculateMaxLoanYears", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation.CalculateMaxLoanYearsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
        }
    }
}
#nullable restore
