/*
 * Forwards the commissions interface's List and Save calls to the Refit request builder. The
 * builder finds each interface method by name and parameter type, sends the request through the
 * stored HttpClient and returns an object that is cast back to the declared task type. The
 * constructor must run first, because both methods rely on the client and builder it stores. Each
 * method is written twice with the same body, once public and once as an explicit interface
 * implementation, so the request is the same whichever static type the caller uses.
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
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerCommissions : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCommissions
        {
            /// <summary>
            /// The HttpClient handed to the delegate for List and Save.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Supplies the per-method request delegates. It is assigned once.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores the client and builder as passed, without validation.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerCommissions(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Although it is called List, the reply is read into a BaseResponse of a single
            /// ProspectMortgageBrokerCommissionsItem rather than a list wrapper, so the cast names
            /// BaseResponse of that item type.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCommissionsItem>> List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.ListProspectMortgageBrokerCommissionsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.ListProspectMortgageBrokerCommissionsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCommissionsItem>>)func(Client, arguments);
            }
            /// <summary>
            /// Save expects the non-generic BaseResponse. The save request is its only argument.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.SaveProspectMortgageBrokerCommissionsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Save", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.SaveProspectMortgageBrokerCommissionsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed List, with the same lookup and cast as the public List.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCommissionsItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCommissions.List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.ListProspectMortgageBrokerCommissionsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.ListProspectMortgageBrokerCommissionsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCommissionsItem>>)func(Client, arguments);
            }
            /// <summary>
            /// Interface-typed Save. Any change to the public Save must be repeated here.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCommissions.Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.SaveProspectMortgageBrokerCommissionsRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Save", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions.SaveProspectMortgageBrokerCommissionsRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        }
    }
}
#nullable restore
