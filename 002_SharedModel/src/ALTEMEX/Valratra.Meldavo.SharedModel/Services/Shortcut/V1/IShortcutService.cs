/*
 * Sends the four shortcut operations of IShortcutService over HTTP through Refit. Each method puts
 * its parameters into an object array and asks requestBuilder for the request function registered
 * under the method's name and parameter types. It runs that function with Client and the array,
 * then casts the returned object to the interface's Task type. The class's Client and
 * requestBuilder are the only state the methods share, and no method stores anything itself. Every
 * operation appears twice, as a public method and as an explicit interface implementation, with
 * identical bodies, so calls through the class and through the interface build the same request.
 */
#pragma warning disable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Valratra.Meldavo.SharedModelRefitInternalGenerated;

namespace Refit.Implementation {
    partial class Generated {
        #pragma warning disable CS0612 // Obsolete members
        partial class ValratraMeldavoSharedModelServicesShortcutV1IShortcutService : Valratra.Meldavo.SharedModel.Services.Shortcut.V1.IShortcutService
        {
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>> UserShortcuts()
            {
                // An empty array is still passed, since the built function takes the argument list
                // by position and UserShortcuts has no parameters.
                var arguments = new object[] {  };
                // The name string and the empty Type array together pick the method the builder
                // describes, so renaming the interface method or adding a parameter means changing
                // both. The cast holds only if the builder yields a task of exactly this response
                // type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>>)requestBuilder.BuildRestResultFuncForMethod("UserShortcuts", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>> Shortcuts()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>>)requestBuilder.BuildRestResultFuncForMethod("Shortcuts", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> SetUserShortcuts(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateUserShortcutRequest request)
            {
                // The request goes at position 0, matching the single entry in the Type array on
                // the next line, and both must stay in the order of the interface parameters.
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SetUserShortcuts", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateUserShortcutRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> SetDefaultShortcuts(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateDefaultShortcutRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SetDefaultShortcuts", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateDefaultShortcutRequest) })(Client, arguments);
            }

            /// <summary>
            /// Calls made through an IShortcutService reference land here rather than on the public
            /// method above, because C# binds the explicit implementation for interface calls. Its
            /// body must stay in step with the public UserShortcuts.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>> global::Valratra.Meldavo.SharedModel.Services.Shortcut.V1.IShortcutService.UserShortcuts()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>>)requestBuilder.BuildRestResultFuncForMethod("UserShortcuts", new Type[] {  })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>> global::Valratra.Meldavo.SharedModel.Services.Shortcut.V1.IShortcutService.Shortcuts()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Shortcut.Shortcut>>)requestBuilder.BuildRestResultFuncForMethod("Shortcuts", new Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// Follows the same request path as the public SetUserShortcuts. A change to the
            /// request type must be made in the signature, the Type array and both copies.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Shortcut.V1.IShortcutService.SetUserShortcuts(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateUserShortcutRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SetUserShortcuts", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateUserShortcutRequest) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Shortcut.V1.IShortcutService.SetDefaultShortcuts(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateDefaultShortcutRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SetDefaultShortcuts", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Shortcut.CreateDefaultShortcutRequest) })(Client, arguments);
            }
        }
        #pragma warning restore CS0612
    }
}
#pragma warning restore
