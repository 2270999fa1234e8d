/*
 * Implements four service interfaces (tasks, transactions, university users and visits) as Refit
 * HTTP clients by turning each interface call into a request. Every method packs its parameters
 * into an object array in declaration order and asks the shared IRequestBuilder for the request
 * function matching the method name and parameter types. It then runs that function with the
 * class's HttpClient and casts the returned object to the method's Task type. Each class keeps
 * only the client and builder it was built with, so its methods can be called in any order. All
 * compiler warnings stay off from here to the closing restore.
 */
#pragma warning disable
namespace Refit.Implementation
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        /// <summary>
        /// These attributes make the debugger step over the class, leave it out of coverage figures
        /// and hide it from editor completion. Callers are expected to reach it only through the
        /// task interface it implements.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
        class ValratraMeldavoSharedModelServicesTaskV2ITaskService : Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService
        {
            /// <summary>
            /// Holds the Refit request builder for the task interface. Each method asks it, by
            /// method name and parameter types, for the function that builds and sends the matching
            /// HTTP request.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Every request from this class goes through this client, so its base address and
            /// default headers apply to all six task calls.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Used as the factory target that receives the client and builder. Neither argument is
            /// checked here; a null builder shows up only on the first method call, as a
            /// NullReferenceException.
            /// </summary>
            public ValratraMeldavoSharedModelServicesTaskV2ITaskService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored as given and never replaced, so every later call uses this same client
                // instance.
                Client = client;
                // Kept for the lifetime of the object; the builder is the only path from a method
                // name to its HTTP description.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Tasks.TaskType>> GetTaskTypeList()
            {
                // An empty array still has to be passed because the request function always takes
                // an argument array, even for a call with no parameters.
                var arguments = new object[] { };
                // The empty Type array selects the parameterless GetTaskTypeList overload. The
                // returned object is cast straight to the list-response task, so a mismatch
                // between the interface's return type and this cast would throw
                // InvalidCastException here.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Tasks.TaskType>>)requestBuilder.BuildRestResultFuncForMethod("GetTaskTypeList", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> AddTask(Valratra.Meldavo.SharedModel.Operations.Tasks.CreateTaskRequest request)
            {
                // The request object sits at index 0, matching its position in the signature, so
                // the builder can bind it to whatever role the interface gives that parameter.
                var arguments = new object[] { request };
                // The name and the single CreateTaskRequest type must both match the interface
                // declaration for the lookup to find it. The awaited result is a BaseResponse
                // carrying an int.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddTask", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.CreateTaskRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> DeleteTask(int id)
            {
                // The int id is boxed into the array. For example, DeleteTask(7) sends arguments {
                // 7 }, which Refit binds to the request by its position in the signature.
                var arguments = new object[] { id };
                // Looked up as ("DeleteTask", [int]). Changing the parameter to long in the
                // interface without changing this array would make the lookup miss the method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("DeleteTask", new System.Type[] {typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdateTask(int id, Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskRequest request)
            {
                // Order matters: id is at index 0 and the body at index 1, matching the parameter
                // list the Type array describes below.
                var arguments = new object[] { id, request };
                // Returns the non-generic BaseResponse, so the caller sees only the outcome of the
                // call and no payload.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateTask", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdateTaskStatus(int id, Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskCompletedStatusRequest request)
            {
                // Same id-then-request layout as UpdateTask. Only the request type differs, and
                // that difference keeps the two lookups apart.
                var arguments = new object[] { id, request };
                // The Type array pairs int with UpdateTaskCompletedStatusRequest. That pair and
                // the name UpdateTaskStatus together pick out a single interface method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateTaskStatus", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskCompletedStatusRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> TasksOrderUpdate(int id, Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskOrderRequest request)
            {
                // For TasksOrderUpdate(3, order) the array is { 3, order }. The builder relies on
                // this order to bind each value to the right parameter.
                var arguments = new object[] { id, request };
                // Despite its differing name pattern, this call is built exactly like the other
                // updates and returns a plain BaseResponse.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("TasksOrderUpdate", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskOrderRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Tasks.TaskType>> global::Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService.GetTaskTypeList()
            {
                // The explicit interface implementation handles calls made through an ITaskService
                // reference. The public method above handles calls on the concrete class; both
                // build the same request.
                var arguments = new object[] { };
                // This line must keep the same name and type list as the public version, or the
                // two entry points would send different requests.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Tasks.TaskType>>)requestBuilder.BuildRestResultFuncForMethod("GetTaskTypeList", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService.AddTask(Valratra.Meldavo.SharedModel.Operations.Tasks.CreateTaskRequest request)
            {
                // Calls through the interface land here. The request object is packed just as in
                // the public AddTask.
                var arguments = new object[] { request };
                // Resolves ("AddTask", [CreateTaskRequest]) against the interface, so the HTTP
                // shape is defined once there and shared by both entry points.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddTask", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.CreateTaskRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService.DeleteTask(int id)
            {
                // The boxed id becomes the only argument, just as in the public DeleteTask.
                var arguments = new object[] { id };
                // The result is the same BaseResponse-of-int task type, cast from the object the
                // request function returns.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("DeleteTask", new System.Type[] {typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService.UpdateTask(int id, Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskRequest request)
            {
                // Interface-typed callers updating a task arrive here, with id first and body
                // second.
                var arguments = new object[] { id, request };
                // The builder is fetched on each call rather than stored per method; the class
                // keeps no per-method state.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateTask", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService.UpdateTaskStatus(int id, Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskCompletedStatusRequest request)
            {
                // Same two-element layout as the public UpdateTaskStatus, in signature order.
                var arguments = new object[] { id, request };
                // Any change to the interface signature must be mirrored in this Type array as
                // well as in the public method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateTaskStatus", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskCompletedStatusRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Task.V2.ITaskService.TasksOrderUpdate(int id, Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskOrderRequest request)
            {
                // Packs id and the order request for the interface-typed entry point.
                var arguments = new object[] { id, request };
                // Last task call. Like the others, it is synchronous up to the point where the
                // request function hands back its task.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("TasksOrderUpdate", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Tasks.UpdateTaskOrderRequest)})(Client, arguments);
            }
        }
        
        /// <summary>
        /// Hides this class the same way as the task class. It serves the transactions interface
        /// and has the same client-plus-builder structure.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
        class ValratraMeldavoSharedModelServicesTransactionsV1ITransactionsService : Valratra.Meldavo.SharedModel.Services.Transactions.V1.ITransactionsService
        {
            /// <summary>
            /// The builder for the transactions interface; it resolves the three transaction
            /// methods by name and parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The single client used for every transaction request from this instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Takes the client and builder without validation, just like the task class
            /// constructor.
            /// </summary>
            public ValratraMeldavoSharedModelServicesTransactionsV1ITransactionsService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Assigned once; the property has no setter, so it cannot change after
                // construction.
                Client = client;
                // Stored for use by all six method bodies below.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Transactions.PendingTransaction>> GetPendingTransactions()
            {
                // No parameters, so the function receives an empty argument array.
                var arguments = new object[] { };
                // Cast to a list response of PendingTransaction. The builder finds the method
                // through the empty Type array.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Transactions.PendingTransaction>>)requestBuilder.BuildRestResultFuncForMethod("GetPendingTransactions", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> GetTransactionJustificationDocument(long id)
            {
                // Ids here are long, so the value is boxed as a long.
                // GetTransactionJustificationDocument(42) therefore sends { 42L }, not an int.
                var arguments = new object[] { id };
                // The lookup uses typeof(long). An int here would not match the interface
                // signature and the method would not be found.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("GetTransactionJustificationDocument", new System.Type[] {typeof(long)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdatePendingTransaction(long id, Valratra.Meldavo.SharedModel.Operations.Transactions.UpdatePendingTransactionRequest request)
            {
                // The long id comes first and the update body second, matching the Type array.
                var arguments = new object[] { id, request };
                // Returns the plain BaseResponse once the pending-transaction update request
                // completes.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdatePendingTransaction", new System.Type[] {typeof(long),typeof(Valratra.Meldavo.SharedModel.Operations.Transactions.UpdatePendingTransactionRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Transactions.PendingTransaction>> global::Valratra.Meldavo.SharedModel.Services.Transactions.V1.ITransactionsService.GetPendingTransactions()
            {
                // The interface-typed entry point for listing pending transactions; it builds the
                // same empty argument array.
                var arguments = new object[] { };
                // Must stay identical to the public call so both paths send the same request.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Transactions.PendingTransaction>>)requestBuilder.BuildRestResultFuncForMethod("GetPendingTransactions", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.Transactions.V1.ITransactionsService.GetTransactionJustificationDocument(long id)
            {
                // Boxes the long id exactly as the public version does.
                var arguments = new object[] { id };
                // Resolves the same ("GetTransactionJustificationDocument", [long]) pair and casts
                // to the file-information response.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("GetTransactionJustificationDocument", new System.Type[] {typeof(long)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Transactions.V1.ITransactionsService.UpdatePendingTransaction(long id, Valratra.Meldavo.SharedModel.Operations.Transactions.UpdatePendingTransactionRequest request)
            {
                // id and request in signature order for the interface-typed update.
                var arguments = new object[] { id, request };
                // Last transaction call. Both entry points depend on the attributes declared on
                // the interface method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdatePendingTransaction", new System.Type[] {typeof(long),typeof(Valratra.Meldavo.SharedModel.Operations.Transactions.UpdatePendingTransactionRequest)})(Client, arguments);
            }
        }
        
        /// <summary>
        /// Hides this users-service client from the debugger, coverage and completion. It has only
        /// one call.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
        class ValratraMeldavoSharedModelServicesUniversityV1IUsersService : Valratra.Meldavo.SharedModel.Services.University.V1.IUsersService
        {
            /// <summary>
            /// Builder for the users interface, used only by GetUserRoles.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The client that carries the roles request.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Same unchecked construction as the other clients.
            /// </summary>
            public ValratraMeldavoSharedModelServicesUniversityV1IUsersService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored once and reused for every call.
                Client = client;
                // Saved for both versions of GetUserRoles.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.University.Roles.Role>>> GetUserRoles()
            {
                // Parameterless call, so the argument array is empty.
                var arguments = new object[] { };
                // Unlike the list calls elsewhere, the result is a BaseResponse wrapping a List of
                // Role rather than a BaseListResponse, and the cast must follow that shape.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.University.Roles.Role>>>)requestBuilder.BuildRestResultFuncForMethod("GetUserRoles", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.University.Roles.Role>>> global::Valratra.Meldavo.SharedModel.Services.University.V1.IUsersService.GetUserRoles()
            {
                // The interface-typed entry point uses the same empty array.
                var arguments = new object[] { };
                // Same lookup and cast as the public GetUserRoles.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.University.Roles.Role>>>)requestBuilder.BuildRestResultFuncForMethod("GetUserRoles", new System.Type[] {  })(Client, arguments);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
        partial class ValratraMeldavoSharedModelServicesVisitsV2IVisitsService : Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService
        {
            /// <summary>
            /// Builder for the visits interface. This class is partial, so its other declarations
            /// share this field.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The one client used for every visit request from this instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Takes the client and builder without checks, like the other classes.
            /// </summary>
            public ValratraMeldavoSharedModelServicesVisitsV2IVisitsService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Assigned once through the getter-only property.
                Client = client;
                // Every visit call below reads this builder.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitTimeSlot>> Availability(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitAvailabilityRequest request)
            {
                // A single request object holds the availability query; it is packed at index 0.
                var arguments = new object[] { request };
                // Cast to a list of VisitTimeSlot, looked up by ("Availability",
                // [ListVisitAvailabilityRequest]).
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitTimeSlot>>)requestBuilder.BuildRestResultFuncForMethod("Availability", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitAvailabilityRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitDetail>> Detail(int id)
            {
                // Detail(12) sends { 12 } as the only argument.
                var arguments = new object[] { id };
                // Returns a single VisitDetail wrapped in BaseResponse.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new System.Type[] {typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> ScheduleVisit(Valratra.Meldavo.SharedModel.Operations.Visits.ScheduleVisitRequest request)
            {
                // The schedule body is the only argument.
                var arguments = new object[] { request };
                // Returns a plain BaseResponse with no payload.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ScheduleVisit", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Visits.ScheduleVisitRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> CancelVisit(int id)
            {
                // CancelVisit takes only an id. Its name and signature keep it apart from Cancel
                // below, which also takes a VisitManagementRequest.
                var arguments = new object[] { id };
                // Looked up as ("CancelVisit", [int]). This name differs from Cancel, so the two
                // never resolve to the same method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CancelVisit", new System.Type[] {typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> CreateFeedback(int id, Valratra.Meldavo.SharedModel.Operations.Visits.CreateVisitFeedbackRequest request)
            {
                // The id comes first and the feedback body second.
                var arguments = new object[] { id, request };
                // The int and CreateVisitFeedbackRequest pair selects the feedback method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateFeedback", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.CreateVisitFeedbackRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitList>> List(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitRequest request)
            {
                // The list query travels as one object at index 0.
                var arguments = new object[] { request };
                // Cast to a list response of VisitList, not of VisitDetail.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitList>>)requestBuilder.BuildRestResultFuncForMethod("List", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Cancel(int id, Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // Cancel, Refuse, Accept and SuggestNewDate all take (int,
                // VisitManagementRequest). Their arrays are identical, so only the method name
                // tells them apart.
                var arguments = new object[] { id, request };
                // The name "Cancel" is the only thing separating this lookup from the next three,
                // which share the same Type array.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Cancel", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Refuse(int id, Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // Same id-plus-management-request layout as Cancel.
                var arguments = new object[] { id, request };
                // Resolved by the name "Refuse" with the shared (int, VisitManagementRequest)
                // signature.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Refuse", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Accept(int id, Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // Packs id and request in signature order.
                var arguments = new object[] { id, request };
                // Resolved by the name "Accept"; renaming it in the interface without changing
                // this string would break the lookup.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Accept", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> SuggestNewDate(int id, Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // The same two-element layout carries the suggested-date request.
                var arguments = new object[] { id, request };
                // Resolved by the name "SuggestNewDate" with the shared signature.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SuggestNewDate", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitParticipants>> SearchParticipants(string contractNumber, int prospectBuyerId)
            {
                // Mixes a string and an int. A null contractNumber is placed in the array as null,
                // and its binding is left to the interface attributes.
                var arguments = new object[] { contractNumber, prospectBuyerId };
                // The Type array (string, int) must match the parameter order. Swapping them in
                // the interface would make the lookup miss the method.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitParticipants>>)requestBuilder.BuildRestResultFuncForMethod("SearchParticipants", new System.Type[] {typeof(string),typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitTimeSlot>> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.Availability(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitAvailabilityRequest request)
            {
                // The interface-typed entry point for availability, packed just as in the public
                // version.
                var arguments = new object[] { request };
                // Same lookup and list cast as the public Availability.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitTimeSlot>>)requestBuilder.BuildRestResultFuncForMethod("Availability", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitAvailabilityRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitDetail>> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.Detail(int id)
            {
                // Boxes the id for the interface-typed Detail call.
                var arguments = new object[] { id };
                // Casts to the same VisitDetail response task.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new System.Type[] {typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.ScheduleVisit(Valratra.Meldavo.SharedModel.Operations.Visits.ScheduleVisitRequest request)
            {
                // Packs the schedule request for interface-typed callers.
                var arguments = new object[] { request };
                // Same ("ScheduleVisit", [ScheduleVisitRequest]) lookup.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ScheduleVisit", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Visits.ScheduleVisitRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.CancelVisit(int id)
            {
                // Packs the id for the interface-typed CancelVisit.
                var arguments = new object[] { id };
                // Same name-only-id lookup as the public CancelVisit.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CancelVisit", new System.Type[] {typeof(int)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.CreateFeedback(int id, Valratra.Meldavo.SharedModel.Operations.Visits.CreateVisitFeedbackRequest request)
            {
                // id then feedback body, as in the public version.
                var arguments = new object[] { id, request };
                // Same feedback lookup, returning a plain BaseResponse.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateFeedback", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.CreateVisitFeedbackRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitList>> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.List(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitRequest request)
            {
                // Packs the list query for the interface-typed List.
                var arguments = new object[] { request };
                // Same VisitList list cast as the public List.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Visits.VisitList>>)requestBuilder.BuildRestResultFuncForMethod("List", new System.Type[] {typeof(Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitRequest)})(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.Cancel(int id, Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // id then management request, in the order the shared signature declares.
                var arguments = new object[] { id, request };
                // Resolves "Cancel" with (int, VisitManagementRequest), the same request the
                // public Cancel builds.
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Cancel", new System.Type[] {typeof(int),typeof(Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest)})(Client, arguments);
            }
        }
    }
}
#pragma warning restore
