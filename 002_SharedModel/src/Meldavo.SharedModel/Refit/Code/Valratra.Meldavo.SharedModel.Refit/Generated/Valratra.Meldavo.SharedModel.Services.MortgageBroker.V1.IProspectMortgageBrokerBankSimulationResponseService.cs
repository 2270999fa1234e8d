/*
 * Forwards each call on the bank simulation response service interface to the Refit request
 * builder, which turns it into an HTTP request sent through Client and reads the reply back as the
 * declared response type. Every method takes the same three steps. It boxes its parameters into an
 * object array in declaration order, asks requestBuilder for a delegate matched by the interface
 * method name and its exact parameter types, then runs that delegate with Client and the arguments
 * and casts the result to its own task type. The methods share only Client and requestBuilder and
 * need no call order. All members are explicit interface implementations, so callers reach them
 * only through a reference typed as the interface.
 */
using System;
using System.Net.Http;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Refit;

#nullable enable
namespace Refit.Implementation
{
    static partial class Generated
    {


        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerBankSimulationResponseService : Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService
        {
            /// <summary>
            /// Update sends the request object as its only argument, so the delegate gets a
            /// one-element array. The verb, route and how the object is written into the HTTP
            /// request come from the Refit attributes on the interface's Update method, not from
            /// this body.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseRequest request)
            {
                // The arguments must sit in the same order as the types listed on the next line,
                // because the delegate binds them by position to the interface method's
                // parameters.
                var arguments = new object[] { request };
                // The name alone would not tell overloads apart; the type array picks the Update
                // whose parameter list is exactly this request type. This method is not async, so
                // a failed lookup throws here, straight to the caller, instead of inside the
                // returned task.
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseRequest) } );
                // The delegate returns object, and the cast succeeds only if the task it built has
                // exactly this generic type. If the interface's return type changes and this cast
                // does not, the call fails at run time with an InvalidCastException.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// SendProposal boxes the Int32 id first and the request second, so a call with id 42
            /// yields the array { 42, request }, bound in that order to the interface's two
            /// parameters.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.SendProposal(Int32 id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest request)
            {
                var arguments = new object[] { id, request };
                // Both types must match the interface signature in order. Listing the request type
                // first would select no method, or a different one.
                var func = requestBuilder.BuildRestResultFuncForMethod("SendProposal", new[] { typeof(Int32), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest) } );
                // Unlike Update, the reply is cast to the non-generic BaseResponse.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
            /// <summary>
            /// ChangeProposalStatus follows the SendProposal pattern: an integer id, then a request
            /// object, with a different request type that keeps the lookups apart.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.ChangeProposalStatus(Int32 id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalStatusRequest request)
            {
                var arguments = new object[] { id, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeProposalStatus", new[] { typeof(Int32), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseProposalStatusRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
            /// <summary>
            /// Only the integer is passed, so the one-element type array { Int32 } has to match a
            /// single-parameter SetSelectedProposal on the interface.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.SetSelectedProposal(Int32 id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetSelectedProposal", new[] { typeof(Int32) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
            /// <summary>
            /// The reply is read as a BaseListResponse of proposal items rather than a
            /// BaseResponse, so the cast names that list wrapper. prospectMortgageBrokerId is the
            /// only argument.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseProposalItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.ListProposals(Int32 prospectMortgageBrokerId)
            {
                var arguments = new object[] { prospectMortgageBrokerId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListProposals", new[] { typeof(Int32) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseProposalItem>>)func(Client, arguments);
            }
            /// <summary>
            /// The reply is read into a BaseResponse wrapping a FileInformationModel. Whatever the
            /// server returns reaches the caller only in that shape, after the builder deserializes
            /// it.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.DownloadFine(Int32 id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DownloadFine", new[] { typeof(Int32) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)func(Client, arguments);
            }
            /// <summary>
            /// UpdateFromBankApi pairs an id with a bank request object in that order and, like
            /// Update, expects BaseResponse&lt;int&gt;.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.UpdateFromBankApi(Int32 id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseByBankRequest request)
            {
                var arguments = new object[] { id, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFromBankApi", new[] { typeof(Int32), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseByBankRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
            /// <summary>
            /// The parameter is declared with the keyword int while other methods use Int32. Both
            /// name System.Int32, so typeof(int) matches the interface method the same way.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.CreateProposalFromBankApi(int prospectMortgageBrokerBankSimulationResponseId, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel request)
            {
                var arguments = new object[] { prospectMortgageBrokerBankSimulationResponseId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateProposalFromBankApi", new[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.UpdateProspectMortgageBrokerBankSimulationResponseApiModel) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
            /// <summary>
            /// Auth is handled like any other parameter here: it is boxed second. How it ends up in
            /// the HTTP request, for example as a header, body or query, depends only on how the
            /// interface method marks it.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.GetProposalFromBankApi(int prospectMortgageBrokerBankSimulationResponseId, global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest Auth)
            {
                var arguments = new object[] { prospectMortgageBrokerBankSimulationResponseId, Auth };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetProposalFromBankApi", new[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.AuthModelRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerBankSimulationResponseItem>>)func(Client, arguments);
            }
            /// <summary>
            /// The single file item is passed through unchanged, and the result is cast to
            /// BaseResponse&lt;bool&gt;.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.UploadProposalDocumentFromBank(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiFileItem request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UploadProposalDocumentFromBank", new[] { typeof(global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi.ProspectMortgageBrokerBankApiFileItem) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
            /// <summary>
            /// Same one-argument pattern. The request object is the only thing the delegate
            /// receives, and the reply is expected as BaseResponse&lt;bool&gt;.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerBankSimulationResponseService.SendBankFineRequestEmail(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.SendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest request)
            {
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendBankFineRequestEmail", new[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse.SendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest) } );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
        }
    }
}
#nullable restore
