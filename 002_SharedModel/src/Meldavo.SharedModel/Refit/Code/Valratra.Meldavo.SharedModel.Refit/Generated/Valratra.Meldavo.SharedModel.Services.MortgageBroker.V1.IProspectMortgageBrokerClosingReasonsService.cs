/*
 * Sends the closing reasons list query over HTTP. The request object goes to the Refit request
 * builder, which matches the interface's List method by name and parameter type and runs it with
 * the stored HttpClient. The result is cast to a task of BaseListResponse of closing reason items.
 * List is declared twice with the same body, as a public method and as an explicit interface
 * implementation, so callers get the same request through the class or the interface.
 */
using System.Collections.Generic;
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
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerClosingReasonsService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerClosingReasonsService
        {
            /// <summary>
            /// The HttpClient that every List request is sent through.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Builds the List delegate on each call. It is assigned only in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Keeps the client and builder as given, with no null checks.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerClosingReasonsService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The request object is the only argument. Its type in the array selects the List
            /// overload that takes ListProspectMortgageBrokerClosingReasonsRequest.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerClosingReasonsItem>> List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons.ListProspectMortgageBrokerClosingReasonsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons.ListProspectMortgageBrokerClosingReasonsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerClosingReasonsItem>>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed path for List. It must stay identical to the public List above.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerClosingReasonsItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerClosingReasonsService.List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons.ListProspectMortgageBrokerClosingReasonsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons.ListProspectMortgageBrokerClosingReasonsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerClosingReasonsItem>>)func(Client, arguments);
            }
        }
    }
}
#nullable restore
