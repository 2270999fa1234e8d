/*
 * Turns a call to BankList into an HTTP request through the Refit request builder and the
 * HttpClient given to the constructor, then casts the result to a task of BaseListResponse of
 * Bank.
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
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerConfigService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerConfigService
        {
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerConfigService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>> BankList()
            {
                var arguments = new object[] {  };
                // The type array is written as new Type[] { } because an empty new[] { } has no
                // element type to infer. The empty array matches the parameterless BankList, and
                // the argument array is empty to match.
                var func = requestBuilder.BuildRestResultFuncForMethod("BankList", new Type[] {  } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals.Bank>>)func(Client, arguments);
            }
        }
    }
}
#nullable restore
