/*
 * Implements the single ConfirmCardPayment operation of IStripeService as a Refit HTTP client. The
 * constructor stores the HttpClient and request builder, and each call puts the request into an
 * argument array, gets the ConfirmCardPayment request function from the builder and runs it on
 * Client. The public method and the explicit interface implementation share the same body.
 */
#pragma warning disable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;
using System.Text.Json.Serialization;
using Valratra.Meldavo.SharedModelRefitInternalGenerated;

namespace Refit.Implementation {
    partial class Generated {
        /// <inheritdoc />
        [Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude=true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        #pragma warning disable CS0612 // Obsolete members
        partial class ValratraMeldavoSharedModelServicesStripeV2IStripeService : Valratra.Meldavo.SharedModel.Services.Stripe.V2.IStripeService
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Supplies the per-method request functions, and it is set only in the constructor and
            /// never reassigned.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesStripeV2IStripeService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Both dependencies are stored as given, so every call sends through the
                // HttpClient the caller passed in.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ConfirmCardPayment(global::Valratra.Meldavo.SharedModel.Operations.Stripe.ConfirmCardPaymentRequest request)
            {
                var arguments = new object[] { request };
                // The Type array holding ConfirmCardPaymentRequest lets the builder pick this
                // method by its signature, and the cast assumes the builder returns a Task of
                // BaseResponse.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ConfirmCardPayment", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Stripe.ConfirmCardPaymentRequest) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Stripe.V2.IStripeService.ConfirmCardPayment(global::Valratra.Meldavo.SharedModel.Operations.Stripe.ConfirmCardPaymentRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ConfirmCardPayment", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Stripe.ConfirmCardPaymentRequest) })(Client, arguments);
            }
        }
        #pragma warning restore CS0612
    }
}
#pragma warning restore
