/*
 * Implements Refit client proxies for three service interfaces: event scheduling, generic import
 * and the document manager. Every method packs its arguments into an object array. It then asks
 * the shared IRequestBuilder for a delegate chosen by interface method name and parameter type
 * list, runs that delegate with the instance's HttpClient, and casts the object it returns to the
 * Task type the interface declares. An instance keeps no state beyond the HttpClient and request
 * builder it holds, so calls do not depend on each other and need no set order. Where a method
 * exists both as a public member and as an explicit interface implementation, both ask for the
 * same delegate, and calls made through the interface reach the explicit one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Refit;

#pragma warning disable
#nullable enable
// ReSharper disable RedundantUsingDirective

namespace Refit.Implementation
{
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude = true)]
    [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class Generated { 
        
        private partial class ValratraMeldavoSharedModelServicesEventScheduleV1IEventScheduleService : global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService
        {
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdateEvent(global::Valratra.Meldavo.SharedModel.Models.Event.Event request)
            {
                
                // The array holds the call's arguments in declared order. Nothing here checks
                // request for null, so a null is handed on to the delegate as an ordinary element.
                var arguments = new object?[] { request };
                // The builder finds the interface method by name plus this exact parameter type
                // list. nameof(UpdateEvent) yields the string "UpdateEvent", the same literal the
                // explicit implementation below uses, so both resolve to one interface method. If
                // this type list stops matching the declared parameter types, the lookup no longer
                // finds a method.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(UpdateEvent), new [] { typeof(global::Valratra.Meldavo.SharedModel.Models.Event.Event)} );
                // The delegate returns a plain object, so the cast restores the declared
                // Task<BaseResponse>. If the delegate produced any other type, the cast would
                // throw InvalidCastException right here, before any task is returned.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ClickEvent(int id)
            {
                
                // The int is boxed into the object array. Zero, negative or any other value passes
                // through unchecked.
                var arguments = new object?[] { id };
                // typeof(int) is part of the lookup key, so an overload of ClickEvent with a
                // different parameter type would resolve to a different delegate.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(ClickEvent), new [] { typeof(int)} );
                // Client is the only HttpClient this instance hands to the delegates, so every
                // request from this proxy goes through the same client and whatever configuration
                // it carries.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> DeleteEvent(int EventId)
            {
                
                // EventId is placed by position just like id in ClickEvent. The parameter's
                // capitalised name has no effect on this array.
                var arguments = new object?[] { EventId };
                // The lookup key here is the same name and type list the explicit DeleteEvent
                // below uses, so both forms send the same request for the same EventId.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(DeleteEvent), new [] { typeof(int)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Event.Event>> global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService.List()
            {
                // A parameterless call passes an empty array, not null, so the delegate receives
                // zero arguments to match the empty type list.
                global::System.Object?[] arguments = new object?[0];
                // This is an explicit implementation, so the method name is written as a literal.
                // If the interface member is renamed and this string is not, the lookup fails at
                // runtime rather than at compile time.
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new Type[0] );
                // The cast target is the list wrapper BaseListResponse<Event>, unlike the
                // single-item BaseResponse<Event> that GetById returns.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Event.Event>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Event.Event>> global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService.GetById(int id)
            {
                
                // GetById exists only as an explicit implementation, so it can be called only
                // through an IEventScheduleService reference.
                var arguments = new object?[] { id };
                // The key is "GetById" with one int, so an id of 0 or below reaches the delegate
                // unfiltered.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetById", new [] { typeof(int)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Event.Event>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService.CreateEvent(global::Valratra.Meldavo.SharedModel.Operations.EventSchedule.CreateEventScheduleRequest request)
            {
                
                // CreateEvent takes its own request type, CreateEventScheduleRequest, instead of
                // the Event model that UpdateEvent uses.
                var arguments = new object?[] { request };
                // The type array names CreateEventScheduleRequest. Passing a subclass instance
                // still looks up by the declared type, not the runtime type.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateEvent", new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.EventSchedule.CreateEventScheduleRequest)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService.UpdateEvent(global::Valratra.Meldavo.SharedModel.Models.Event.Event request)
            {
                
                // Calls made through the interface land here rather than on the public UpdateEvent
                // above, but the two bodies ask for identical delegates.
                var arguments = new object?[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEvent", new [] { typeof(global::Valratra.Meldavo.SharedModel.Models.Event.Event)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService.ClickEvent(int id)
            {
                
                // This is the explicit twin of the public ClickEvent. Changing one without the
                // other would make interface callers and class-typed callers send different
                // requests.
                var arguments = new object?[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("ClickEvent", new [] { typeof(int)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.EventSchedule.V1.IEventScheduleService.DeleteEvent(int EventId)
            {
                
                // This is the explicit DeleteEvent. It boxes EventId the same way the public
                // version does.
                var arguments = new object?[] { EventId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteEvent", new [] { typeof(int)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
        }
        
        /// <summary>
        /// The importer proxy is not partial and declares its own builder field, client property
        /// and constructor, so everything it needs is in this class. The attributes keep it out of
        /// coverage reports, make the debugger step over it and hide it from editor completion.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private class ValratraMeldavoSharedModelServicesGenericImporterV1IGenericImporterService : global::Valratra.Meldavo.SharedModel.Services.GenericImporter.V1.IGenericImporterService
        {
            
            /// <summary>
            /// Every method of this proxy uses this one builder. Being readonly, it is fixed once
            /// the constructor finishes.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Client has only a getter, so the HttpClient set in the constructor stays the same
            /// for the life of the instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesGenericImporterV1IGenericImporterService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The constructor does no null check, so both arguments are stored exactly as
                // given.
                Client = client;
                // this. is required because the parameter requestBuilder hides the field of the
                // same name.
                this.requestBuilder = requestBuilder;
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> CreateFullProperty(global::Valratra.Meldavo.SharedModel.Operations.GenericImporter.GenericImporterRequest request)
            {
                
                // The request object is passed by position as the only argument.
                var arguments = new object?[] { request };
                // nameof binds to this class's own CreateFullProperty, so the compiler only
                // confirms that the class method exists. It does not check that the interface
                // still uses that name.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(CreateFullProperty), new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.GenericImporter.GenericImporterRequest)} );
                // The result wrapper carries an int payload, so the cast targets
                // BaseResponse<int>.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType>> BusinessTypes()
            {
                // With no arguments, the empty array must stay in step with the empty Type array
                // on the next line.
                global::System.Object?[] arguments = new object?[0];
                // The lookup is keyed by "BusinessTypes" and no parameter types.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(BusinessTypes), new Type[0] );
                // The delegate's object result is cast to a list response of BusinessType items.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>> PropertyTypes()
            {
                // PropertyTypes follows the same zero-argument path as BusinessTypes, but the
                // lookup key and element type differ.
                global::System.Object?[] arguments = new object?[0];
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(PropertyTypes), new Type[0] );
                // A list response of PropertyType items is expected. A delegate built for
                // BusinessTypes would fail this cast.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.GenericImporter.V1.IGenericImporterService.CreateFullProperty(global::Valratra.Meldavo.SharedModel.Operations.GenericImporter.GenericImporterRequest request)
            {
                
                // Interface-typed calls to CreateFullProperty reach this explicit version, which
                // asks for the same delegate as the public one.
                var arguments = new object?[] { request };
                // The literal "CreateFullProperty" has to match the interface member by hand,
                // because nameof is not used in explicit implementations here.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateFullProperty", new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.GenericImporter.GenericImporterRequest)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType>> global::Valratra.Meldavo.SharedModel.Services.GenericImporter.V1.IGenericImporterService.BusinessTypes()
            {
                // This is the explicit twin of BusinessTypes, with an empty argument array.
                global::System.Object?[] arguments = new object?[0];
                var func = requestBuilder.BuildRestResultFuncForMethod("BusinessTypes", new Type[0] );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>> global::Valratra.Meldavo.SharedModel.Services.GenericImporter.V1.IGenericImporterService.PropertyTypes()
            {
                // This is the explicit twin of PropertyTypes. It returns the same list type as the
                // public method.
                global::System.Object?[] arguments = new object?[0];
                var func = requestBuilder.BuildRestResultFuncForMethod("PropertyTypes", new Type[0] );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>>)func(Client, arguments);
            }
        
        }
        
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private partial class ValratraMeldavoSharedModelServicesHapiDocumentManagerIHapiDocumentManagerService : global::Valratra.Meldavo.SharedModel.Services.HapiDocumentManager.IHapiDocumentManagerService
        {
            
            /// <summary>
            /// The document manager proxy also declares its own builder, shared by every method
            /// below.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Every document request this instance makes goes through this one HttpClient.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesHapiDocumentManagerIHapiDocumentManagerService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client is stored without validation.
                Client = client;
                // The builder is stored once here, and each method asks it for a delegate on every
                // call.
                this.requestBuilder = requestBuilder;
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> ProcessPrivateTax(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
            {
                
                // The HapiRequest is handed on unchanged as the single argument.
                var arguments = new object?[] { request };
                // The key is the name plus HapiRequest. ProcessBdp and ProcessSocialSecurity use
                // the same parameter type, so only the name tells the three apart.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(ProcessPrivateTax), new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest)} );
                // These processing calls expect a BaseResponse<bool> payload.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> ProcessBdp(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
            {
                
                // ProcessBdp takes the same argument shape as ProcessPrivateTax and differs only
                // in the lookup name.
                var arguments = new object?[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(ProcessBdp), new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> ProcessSocialSecurity(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
            {
                
                // ProcessSocialSecurity is the third HapiRequest method. It has no explicit twin
                // in this class, so interface calls are satisfied by this public method.
                var arguments = new object?[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(ProcessSocialSecurity), new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Synchronization(string SyncType)
            {
                
                // SyncType is passed as given, and a null or empty string reaches the delegate
                // unchanged.
                var arguments = new object?[] { SyncType };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(Synchronization), new [] { typeof(string)} );
                // Synchronization returns the non-generic BaseResponse, so no payload type is cast
                // here.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.PersonalTaxDataModel>> GetPersonalTaxData(string Code)
            {
                
                // Code is the only argument. Many of the following methods share this
                // single-string shape and differ only in name and result type.
                var arguments = new object?[] { Code };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetPersonalTaxData), new [] { typeof(string)} );
                // The result is cast to a response wrapping PersonalTaxDataModel.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.PersonalTaxDataModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetPDFOfPersonalTaxData(string Code)
            {
                
                // Requests that return a document come back as BaseResponse<string>, with the
                // payload typed only as a string.
                var arguments = new object?[] { Code };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetPDFOfPersonalTaxData), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetTaxDeclaration(string Code)
            {
                
                // GetTaxDeclaration returns a string payload, whereas GetTaxDeclarationDetails
                // below returns a structured model for the same Code.
                var arguments = new object?[] { Code };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetTaxDeclaration), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.TaxDeclarationDetailModel>> GetTaxDeclarationDetails(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The lookup name decides which of the two tax declaration requests is built,
                // because the parameter types are the same.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetTaxDeclarationDetails), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.TaxDeclarationDetailModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetTaxAddressCertificate(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The key is "GetTaxAddressCertificate" with one string, and the string result is
                // cast like the other document requests.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetTaxAddressCertificate), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetNonDebtCertificate(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetNonDebtCertificate follows the same single-Code, string-result path.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetNonDebtCertificate), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.VehicleModel>> GetVehicles(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The cast target wraps a single VehicleModel, not a list.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetVehicles), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.VehicleModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.BuildingHeritageModel>> GetBuildingHeritage(string Code)
            {
                
                var arguments = new object?[] { Code };
                // Code is forwarded and the result is cast to BuildingHeritageModel.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetBuildingHeritage), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.BuildingHeritageModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetBuildingBook(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetBuildingBook returns a string payload.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetBuildingBook), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HouseRentContractModel>> GetLandLordHouseRentContract(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The landlord and renter contract methods share the HouseRentContractModel result
                // type, so only the method name selects which request is built.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetLandLordHouseRentContract), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HouseRentContractModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HouseRentContractModel>> GetRenterHouseRentContract(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The renter variant uses the same argument and result shape as the landlord
                // variant.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetRenterHouseRentContract), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HouseRentContractModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HouseRentContractModel>> GetFamilyHouseHold(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetFamilyHouseHold is cast to the same HouseRentContractModel response type as
                // the two contract methods above.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetFamilyHouseHold), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HouseRentContractModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetCentralCreditRegister(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetCentralCreditRegister returns its data as a string payload.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetCentralCreditRegister), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.CRCDataModel>> GetCRCData(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetCRCData returns a structured CRCDataModel for the same kind of Code argument.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetCRCData), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.CRCDataModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.PersonalDataSSModel>> GetPersonalDataSS(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The result is cast to a response wrapping PersonalDataSSModel.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetPersonalDataSS), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.PersonalDataSSModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.LastestPaymentModel>> GetLastestPayments(string Code)
            {
                
                var arguments = new object?[] { Code };
                // The result is cast to a response wrapping LastestPaymentModel, using the name
                // exactly as the interface spells it.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetLastestPayments), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.LastestPaymentModel>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetLastJobDuration(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetLastJobDuration returns a string payload for the given Code.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetLastJobDuration), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetFamilyHouseHoldSS(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetFamilyHouseHoldSS returns a string, unlike GetFamilyHouseHold, which returns
                // a model.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetFamilyHouseHoldSS), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetPDFOfPersonalDataSS(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetPDFOfPersonalDataSS returns a string payload, the counterpart of the
                // structured GetPersonalDataSS.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetPDFOfPersonalDataSS), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetPDFOfTheLastSalary(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetPDFOfTheLastSalary returns a string payload.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetPDFOfTheLastSalary), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetPDFOfTheFirstSalary(string Code)
            {
                
                var arguments = new object?[] { Code };
                // GetPDFOfTheFirstSalary has the same shape as the last-salary request and is told
                // apart only by name.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(GetPDFOfTheFirstSalary), new [] { typeof(string)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ValidateExternalUserAccess(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiDocumentExternalAccessAuth externalAccessCredentials)
            {
                
                // The credentials object goes into the array as is and reaches the delegate as the
                // only argument.
                var arguments = new object?[] { externalAccessCredentials };
                // The key pairs the name with HapiDocumentExternalAccessAuth, the one parameter
                // type in this class that no other method uses.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(ValidateExternalUserAccess), new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiDocumentExternalAccessAuth)} );
                // The non-generic BaseResponse means the caller gets no payload, only the response
                // wrapper.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.HapiDocumentManager.IHapiDocumentManagerService.ProcessPrivateTax(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
            {
                
                // Interface callers of ProcessPrivateTax reach this explicit version. The public
                // method above serves only callers typed as this class.
                var arguments = new object?[] { request };
                // The literal "ProcessPrivateTax" and the HapiRequest type must stay identical to
                // what the public version's nameof produces, so both build the same request.
                var func = requestBuilder.BuildRestResultFuncForMethod("ProcessPrivateTax", new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
        
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.HapiDocumentManager.IHapiDocumentManagerService.ProcessBdp(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
            {
                
                // This is the explicit ProcessBdp. Like ProcessPrivateTax, it expects a
                // BaseResponse<bool> payload.
                var arguments = new object?[] { request };
                // The key is "ProcessBdp" plus HapiRequest, the same as the public version, so the
                // route taken for a given request does not change the request sent.
                var func = requestBuilder.BuildRestResultFuncForMethod("ProcessBdp", new [] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest)} );
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments);
            }
        
        }
    }
}
