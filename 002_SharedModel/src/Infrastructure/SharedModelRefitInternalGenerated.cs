#pragma warning disable
namespace Refit.Implementation {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Text.Json;
    using System.Threading.Tasks;
    using Refit;
    using Refit.Implementation;
    using Valratra.Meldavo.SharedModel.Models;
    using Valratra.Meldavo.SharedModel.Models.ConnectorShared;
    using Valratra.Meldavo.SharedModel.Models.Contact;
    using Valratra.Meldavo.SharedModel.Models.DashBoard;
    using Valratra.Meldavo.SharedModel.Models.Event;
    using Valratra.Meldavo.SharedModel.Models.Imovirtual;
    using Valratra.Meldavo.SharedModel.Models.Localization;
    using Valratra.Meldavo.SharedModel.Models.MediaProvider;
    using Valratra.Meldavo.SharedModel.Models.Offices;
    using Valratra.Meldavo.SharedModel.Models.Yes;
    using Valratra.Meldavo.SharedModel.Operations;
    using Valratra.Meldavo.SharedModel.Operations.Account;
    using Valratra.Meldavo.SharedModel.Operations.Client;
    using Valratra.Meldavo.SharedModel.Operations.Company;
    using Valratra.Meldavo.SharedModel.Operations.ConnectorIdealista;
    using Valratra.Meldavo.SharedModel.Operations.ConnectorImovirtual;
    using Valratra.Meldavo.SharedModel.Operations.ConnectorYes;
    using Valratra.Meldavo.SharedModel.Operations.Contact;
    using Valratra.Meldavo.SharedModel.Operations.Country;
    using Valratra.Meldavo.SharedModel.Operations.DashBoard;
    using Valratra.Meldavo.SharedModel.Operations.District;
    using Valratra.Meldavo.SharedModel.Operations.EventSchedule;
    using Valratra.Meldavo.SharedModel.Operations.Listing;
    using Valratra.Meldavo.SharedModel.Operations.Localization;
    using Valratra.Meldavo.SharedModel.Operations.Media;
    using Valratra.Meldavo.SharedModel.Operations.MediaProvider;
    using Valratra.Meldavo.SharedModel.Operations.Metadata;
    using Valratra.Meldavo.SharedModel.Operations.Notification;
    using Valratra.Meldavo.SharedModel.Operations.Office;
    using Valratra.Meldavo.SharedModel.Operations.Place;
    using Valratra.Meldavo.SharedModel.Operations.Region;
    using Valratra.Meldavo.SharedModel.Operations.User;
    using Valratra.Meldavo.SharedModel.Services.ConnectorIdealista.V2;
    using Valratra.Meldavo.SharedModel.Services.ConnectorImovirtual.V2;
    using Valratra.Meldavo.SharedModel.Services.ConnectorMlsSpain.V2;
    using Valratra.Meldavo.SharedModel.Services.ConnectorYes.V1;
    using Valratra.Meldavo.SharedModel.Services.Contact.V2;
    using Valratra.Meldavo.SharedModel.Services.EventSchedule.V1;

    internal static partial class Generated
    {
    /// <summary>
    /// Client for IConnectorIdealistaService. The attributes keep it out of code coverage, let the
    /// debugger step over it, and hide it from editor completion. Every member goes through the
    /// same requestBuilder and Client, so the class carries no per-call state; concurrent calls
    /// share only those two references.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    class ValratraMeldavoSharedModelServicesConnectorIdealistaV2IConnectorIdealistaService : Valratra.Meldavo.SharedModel.Services.ConnectorIdealista.V2.IConnectorIdealistaService
    {
        
        /// <summary>
        /// The HttpClient that every request is sent through. Refit resolves the relative paths
        /// declared on the interface against its BaseAddress. This class only holds the reference
        /// and has no disposal logic, so the client's lifetime belongs to whoever passed it in.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Set once in the constructor and read by both ValidateProspect members. It turns a method
        /// name plus a parameter type list into a function that builds and sends the request.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
        /// <summary>
        /// Neither argument is checked for null. A null requestBuilder only shows up as a
        /// NullReferenceException on the first method call, not here.
        /// </summary>
        public ValratraMeldavoSharedModelServicesConnectorIdealistaV2IConnectorIdealistaService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        
        /// <summary>
        /// Explicit implementation, reached when callers hold the object as
        /// IConnectorIdealistaService. It and the public ValidateProspect below send the same
        /// request, so a change to one has to be mirrored in the other.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>> Valratra.Meldavo.SharedModel.Services.ConnectorIdealista.V2.IConnectorIdealistaService.ValidateProspect(int id)
        {
            // The int is boxed into the array. Position 0 must stay the id, because the request
            // function reads arguments in the order of the interface method's parameters.
            var arguments = new object[] { id };
            // The name "ValidateProspect" and the single typeof(int) together select the interface
            // method whose attributes describe the request. If the interface signature changes,
            // both must change with it, or the lookup stops matching. The function returns object,
            // and the cast throws InvalidCastException if that object is not this Task type.
            // Example: ValidateProspect(7) builds { 7 } with types { int } and runs the function
            // with Client.
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>>)requestBuilder.BuildRestResultFuncForMethod("ValidateProspect", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public counterpart for callers that hold the concrete class. Its body is identical to
        /// the explicit member above.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>> ValidateProspect(int id)
        {
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>>)requestBuilder.BuildRestResultFuncForMethod("ValidateProspect", new Type[] { typeof(int)  })(Client, arguments);
        }
    }

    /// <summary>
    /// Client for IConnectorImovirtualService, built the same way as the class above but with its
    /// own Client and requestBuilder. Each connector can therefore be given a different HttpClient
    /// instance and base address.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    class ValratraMeldavoSharedModelServicesConnectorImovirtualV2IConnectorImovirtualService : Valratra.Meldavo.SharedModel.Services.ConnectorImovirtual.V2.IConnectorImovirtualService
    {
        
        /// <summary>
        /// Stored HttpClient for this connector. Requests are resolved against its BaseAddress, and
        /// this class never replaces or disposes it.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Shared by both ValidateProspect members; assigned only in the constructor.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
        public ValratraMeldavoSharedModelServicesConnectorImovirtualV2IConnectorImovirtualService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        
        /// <summary>
        /// Explicit interface member; the public ValidateProspect below sends the identical request
        /// for callers typed as the class.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>> Valratra.Meldavo.SharedModel.Services.ConnectorImovirtual.V2.IConnectorImovirtualService.ValidateProspect(int id)
        {
            var arguments = new object[] { id };
            // No range check is made on id. ValidateProspect(0) or a negative id reaches the
            // request function unchanged as { 0 } with types { int }. Only the name string and the
            // type list decide which interface method's attributes are used.
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>>)requestBuilder.BuildRestResultFuncForMethod("ValidateProspect", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public counterpart with the same arguments, type list and cast as the explicit member.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>> ValidateProspect(int id)
        {
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorValidationModel>>)requestBuilder.BuildRestResultFuncForMethod("ValidateProspect", new Type[] { typeof(int)  })(Client, arguments);
        }
    }

    /// <summary>
    /// Client for IConnectorMlsSpainService. It has two string-based operations, and each is
    /// present both as an explicit interface member and as a public method.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    class ValratraMeldavoSharedModelServicesConnectorMlsSpainV2IConnectorMlsSpainService : Valratra.Meldavo.SharedModel.Services.ConnectorMlsSpain.V2.IConnectorMlsSpainService
    {
        
        /// <summary>
        /// HttpClient shared by Process and ProcessQueue, whether called through the interface or
        /// the class.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Read-only after construction; both operations ask it for their request function on every
        /// call.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
        public ValratraMeldavoSharedModelServicesConnectorMlsSpainV2IConnectorMlsSpainService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        
        /// <summary>
        /// The parameter keeps its capitalised name Action. Only its position and type matter to
        /// the lookup, since the Type array lists typeof(string) and the arguments array carries
        /// the value.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.ConnectorMlsSpain.V2.IConnectorMlsSpainService.Process(string Action)
        {
            // A null Action is placed in the array as null. Nothing here rejects it, so how it is
            // handled is left to the request function.
            var arguments = new object[] { Action };
            // The single-entry type list keeps this lookup apart from ProcessQueue, which shares
            // the string parameter type but takes two.
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Process", new Type[] { typeof(string)  })(Client, arguments);
        }

        
        /// <summary>
        /// Explicit member for a two-string call. Its arguments must keep the order action, then
        /// contextId.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.ConnectorMlsSpain.V2.IConnectorMlsSpainService.ProcessQueue(string action, string contextId)
        {
            // Swapping the two entries would silently send each value in the other's place,
            // because both are strings and the type list cannot tell them apart. Example:
            // ProcessQueue("sync", "abc") yields { "sync", "abc" } with types { string, string }.
            var arguments = new object[] { action, contextId };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ProcessQueue", new Type[] { typeof(string), typeof(string)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public form of Process. It sends the same request as the explicit member.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Process(string Action)
        {
            var arguments = new object[] { Action };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Process", new Type[] { typeof(string)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public form of ProcessQueue, with the same argument order, action then contextId.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> ProcessQueue(string action, string contextId)
        {
            var arguments = new object[] { action, contextId };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ProcessQueue", new Type[] { typeof(string), typeof(string)  })(Client, arguments);
        }
    }

    /// <summary>
    /// Client for IConnectorYesService, exposing a single Lead operation that sends a
    /// ConnectorYesRequest.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    class ValratraMeldavoSharedModelServicesConnectorYesV1IConnectorYesService : Valratra.Meldavo.SharedModel.Services.ConnectorYes.V1.IConnectorYesService
    {
        
        /// <summary>
        /// HttpClient used for every Lead call made through this instance.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        readonly IRequestBuilder requestBuilder;
        public ValratraMeldavoSharedModelServicesConnectorYesV1IConnectorYesService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        
        /// <summary>
        /// Explicit member reached through IConnectorYesService.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.ConnectorYes.V1.IConnectorYesService.Lead(Valratra.Meldavo.SharedModel.Operations.ConnectorYes.ConnectorYesRequest request)
        {
            var arguments = new object[] { request };
            // The typeof must name the declared parameter type, ConnectorYesRequest, for the
            // lookup to find Lead. An instance of a derived type still fits into the object array
            // unchanged.
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Lead", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.ConnectorYes.ConnectorYesRequest)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public counterpart; the lookup name, type list and cast match the explicit member.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Lead(Valratra.Meldavo.SharedModel.Operations.ConnectorYes.ConnectorYesRequest request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Lead", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.ConnectorYes.ConnectorYesRequest)  })(Client, arguments);
        }
    }

    /// <summary>
    /// Client for IContactService V2, the largest class here. It has twelve operations, each
    /// implemented twice: once explicitly for interface callers and once publicly. Both forms use
    /// the same name, type list and argument order.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    class ValratraMeldavoSharedModelServicesContactV2IContactService : Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService
    {
        
        /// <summary>
        /// HttpClient shared by all twenty-four contact members.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Assigned once; every contact member asks it for a request function on each call.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
        public ValratraMeldavoSharedModelServicesContactV2IContactService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        
        /// <summary>
        /// The result type is BaseListResponse of ContactListItem rather than BaseResponse. The
        /// cast must match the interface's declared return type exactly, because Task&lt;T&gt; is
        /// not covariant.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactListItem>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.List(Valratra.Meldavo.SharedModel.Operations.Contact.ListContactsRequest request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactListItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ListContactsRequest)  })(Client, arguments);
        }

        
        /// <summary>
        /// contactId is the only value. Like the rest, the method just boxes it and dispatches.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.TogglePin(int contactId)
        {
            var arguments = new object[] { contactId };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("TogglePin", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactResume>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.Resume(int contactId, bool detail)
        {
            // Example: Resume(42, true) builds { 42, true } with the type list { int, bool }. The
            // bool is boxed like the int, and both keep the interface order, contactId then
            // detail.
            var arguments = new object[] { contactId, detail };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactResume>>)requestBuilder.BuildRestResultFuncForMethod("Resume", new Type[] { typeof(int), typeof(bool)  })(Client, arguments);
        }

        
        /// <summary>
        /// Takes an id and a request object, in that order. The type list pairs typeof(int) with
        /// EditContactTagsRequest, so this lookup differs from EditComment only by its name and
        /// second type.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.EditTags(int contactId, Valratra.Meldavo.SharedModel.Operations.Contact.EditContactTagsRequest request)
        {
            var arguments = new object[] { contactId, request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("EditTags", new Type[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.Contact.EditContactTagsRequest)  })(Client, arguments);
        }

        
        /// <summary>
        /// Same shape as EditTags, but the second argument is an EditContactCommentRequest; the
        /// name string and that type select the comment operation.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.EditComment(int contactId, Valratra.Meldavo.SharedModel.Operations.Contact.EditContactCommentRequest request)
        {
            var arguments = new object[] { contactId, request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("EditComment", new Type[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.Contact.EditContactCommentRequest)  })(Client, arguments);
        }

        
        /// <summary>
        /// Returns BaseResponse&lt;int&gt;, like Create and Update, but takes AddContactInputModel
        /// instead of ContactModel.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.AddContact(Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddContact", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel)  })(Client, arguments);
        }

        
        /// <summary>
        /// Here the int is named id rather than contactId. Parameter names play no part in the
        /// lookup; only the method name and the Type sequence do.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactTimeline>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.Timeline(int id, Valratra.Meldavo.SharedModel.Operations.Contact.ContactTimelineRequest request)
        {
            var arguments = new object[] { id, request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactTimeline>>)requestBuilder.BuildRestResultFuncForMethod("Timeline", new Type[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ContactTimelineRequest)  })(Client, arguments);
        }

        
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ListContacAlphabet>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.GetAll()
        {
            // Both arrays are empty rather than null. The lookup therefore asks for the overload
            // with no parameters, and the function receives zero arguments.
            var arguments = new object[] {  };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ListContacAlphabet>>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  })(Client, arguments);
        }

        
        /// <summary>
        /// The payload is ContactModel from the Operations.Contact namespace, the same type Create
        /// and Update accept.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.GetById(int id)
        {
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// Create and Update share the exact parameter type and return type. Only the name string
        /// tells their lookups apart, so copying one to make the other without changing the string
        /// would send the other request.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.Create(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel)  })(Client, arguments);
        }

        
        /// <summary>
        /// Explicit Update; "Update" is the only value that separates this lookup from Create's.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.Update(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel)  })(Client, arguments);
        }

        
        /// <summary>
        /// Returns the non-generic BaseResponse, so the cast carries no payload type.
        /// </summary>
        System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.Contact.V2.IContactService.Delete(int id)
        {
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public List, for callers typed as the concrete class; it mirrors the explicit member.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactListItem>> List(Valratra.Meldavo.SharedModel.Operations.Contact.ListContactsRequest request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactListItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ListContactsRequest)  })(Client, arguments);
        }

        
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> TogglePin(int contactId)
        {
            var arguments = new object[] { contactId };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("TogglePin", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public Resume; the argument order and the { int, bool } type list must stay aligned with
        /// the explicit version.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactResume>> Resume(int contactId, bool detail)
        {
            var arguments = new object[] { contactId, detail };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactResume>>)requestBuilder.BuildRestResultFuncForMethod("Resume", new Type[] { typeof(int), typeof(bool)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public EditTags, with the id first and the request object second, matching its type
        /// list.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> EditTags(int contactId, Valratra.Meldavo.SharedModel.Operations.Contact.EditContactTagsRequest request)
        {
            var arguments = new object[] { contactId, request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("EditTags", new Type[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.Contact.EditContactTagsRequest)  })(Client, arguments);
        }

        
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> EditComment(int contactId, Valratra.Meldavo.SharedModel.Operations.Contact.EditContactCommentRequest request)
        {
            var arguments = new object[] { contactId, request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("EditComment", new Type[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.Contact.EditContactCommentRequest)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public AddContact; the same lookup as the explicit member, with AddContactInputModel as
        /// its only type.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> AddContact(Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddContact", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public Timeline; id and request keep the interface order.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactTimeline>> Timeline(int id, Valratra.Meldavo.SharedModel.Operations.Contact.ContactTimelineRequest request)
        {
            var arguments = new object[] { id, request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Contact.ContactTimeline>>)requestBuilder.BuildRestResultFuncForMethod("Timeline", new Type[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ContactTimelineRequest)  })(Client, arguments);
        }

        
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ListContacAlphabet>> GetAll()
        {
            // No parameters, so both arrays are empty, exactly as in the explicit GetAll.
            var arguments = new object[] {  };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Contact.ListContacAlphabet>>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  })(Client, arguments);
        }

        
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel>> GetById(int id)
        {
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public Create; its lookup differs from the public Update only by the name string.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel)  })(Client, arguments);
        }

        
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel request)
        {
            var arguments = new object[] { request };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Contact.ContactModel)  })(Client, arguments);
        }

        
        /// <summary>
        /// Public Delete, sending the same request as the explicit member.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Delete(int id)
        {
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(int)  })(Client, arguments);
        }
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    partial class ValratraMeldavoSharedModelServicesEventScheduleV1IEventScheduleService : Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService
    {
        
        /// <summary>
        /// HttpClient for IEventScheduleService calls. Unlike the other classes, this one declares
        /// only public methods, and their signatures match the interface.
        /// </summary>
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// Assigned in the constructor and read by List, GetById and CreateEvent.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
        public ValratraMeldavoSharedModelServicesEventScheduleV1IEventScheduleService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        
        /// <summary>
        /// List takes no parameters, so both arrays are empty. Compare the contact List, which
        /// takes a request object and has a different type list.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Event.Event>> List()
        {
            var arguments = new object[] {  };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Event.Event>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  })(Client, arguments);
        }

        
        /// <summary>
        /// Returns a single Event wrapped in BaseResponse, while List wraps many in
        /// BaseListResponse. Each cast follows the interface's declared type.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Event.Event>> GetById(int id)
        {
            // The id is boxed at position 0. Example: GetById(3) builds { 3 } with types { int }.
            var arguments = new object[] { id };
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Event.Event>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(int)  })(Client, arguments);
        }

        
        /// <summary>
        /// CreateEvent returns the non-generic BaseResponse, so the caller gets a result without a
        /// payload type.
        /// </summary>
        public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> CreateEvent(Valratra.Meldavo.SharedModel.Operations.EventSchedule.CreateEventScheduleRequest request)
        {
            var arguments = new object[] { request };
            // The lookup matches on "CreateEvent" with CreateEventScheduleRequest as its only
            // parameter type; the request object is passed as the single argument.
            return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateEvent", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.EventSchedule.CreateEventScheduleRequest)  })(Client, arguments);
        }
    }
    }
}
#pragma warning restore
