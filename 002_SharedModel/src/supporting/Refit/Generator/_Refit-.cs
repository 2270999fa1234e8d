/*
 * Implements the two Refit client interfaces with classes that turn each interface call into a
 * request-builder lookup. Every method packs its arguments into an object array in declaration
 * order. It then asks requestBuilder for the function that matches the method name and exact
 * parameter-type list, invokes that function with the HttpClient and the array, and casts the
 * returned object to the interface's Task type. The website class receives Client and
 * requestBuilder in its constructor and holds no other state, and every call reads both. The
 * visits class implements its members explicitly, so they can be reached only through an
 * IVisitsService reference, while the website class exposes its members publicly.
 */
#pragma warning disable
#nullable enable
namespace Refit.Implementation
{
    partial class Generated
    {
        /// <inheritdoc cref="global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService" />
        partial class ValratraMeldavoSharedModelServicesVisitsV2IVisitsService : global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.Refuse(int id, global::Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // Boxes the int id and keeps the request reference. Element positions must match
                // the Type array on the next line and the interface parameter order, because the
                // built function reads arguments by position.
                var arguments = new object[] { id, request };
                // The name and Type array together must match the IVisitsService declaration
                // exactly, since Refuse, Accept and SuggestNewDate share the same parameter types
                // and only this name string tells them apart.
                var func = requestBuilder.BuildRestResultFuncForMethod("Refuse", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest) } );
                // func returns object, so the cast recovers the Task<BaseResponse> declared on the
                // interface; the ! only silences the nullable warning enabled at the top and
                // performs no runtime check.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.Accept(int id, global::Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                // Takes the same two arguments as Refuse; only the method name passed below
                // differs.
                var arguments = new object[] { id, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Accept", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.SuggestNewDate(int id, global::Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest request)
            {
                var arguments = new object[] { id, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("SuggestNewDate", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Visits.VisitManagementRequest) } );
                // The method does not await; it hands the caller the task produced by func
                // unchanged.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Visits.VisitParticipants>> global::Valratra.Meldavo.SharedModel.Services.Visits.V2.IVisitsService.SearchParticipants(string contractNumber, int prospectBuyerId)
            {
                // contractNumber comes first and prospectBuyerId second, the order in which the
                // interface declares them; a null contractNumber is stored as a null element.
                var arguments = new object[] { contractNumber, prospectBuyerId };
                var func = requestBuilder.BuildRestResultFuncForMethod("SearchParticipants", new global::System.Type[] { typeof(string), typeof(int) } );
                // Because the result type is generic, the cast names
                // BaseResponse<VisitParticipants> in full, and the payload is read into
                // VisitParticipants through that type's JsonProperty names.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Visits.VisitParticipants>>)func(Client, arguments)!;
            }
        }

        /// <inheritdoc cref="global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService" />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesWebsiteV1IWebsiteService : global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Builds the per-method request functions. It is assigned once in the constructor and
            /// read by every interface method, and being readonly it cannot be replaced after
            /// construction.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesWebsiteV1IWebsiteService(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Every call passes this HttpClient to the built function, so its base address and
                // default headers apply to all requests from this instance.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.AddressLocations.AddressLocationListItem>> AddressLocations(int masterId, global::Valratra.Meldavo.SharedModel.Operations.AddressLocation.ListAddressLocationRequest request)
            {
                // masterId is boxed into the array and request is kept by reference; Refit
                // flattens the request's properties into the query string because the interface
                // marks it [Query].
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddressLocations", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.AddressLocation.ListAddressLocationRequest) } );
                // If func produced anything other than this exact generic task type, the cast
                // would throw InvalidCastException right here, before any await.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.AddressLocations.AddressLocationListItem>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.AddressLocations.AddressLocationListItem>> DetailTreeAddressLocation(global::Valratra.Meldavo.SharedModel.Operations.AddressLocation.DetailTreeAddressLocationRequest request)
            {
                // A single-element array, because DetailTreeAddressLocation takes no masterId and
                // all its query values come from the request object.
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("DetailTreeAddressLocation", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.AddressLocation.DetailTreeAddressLocationRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.AddressLocations.AddressLocationListItem>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingItem>> Search(int masterId, int? agencyId, global::Valratra.Meldavo.SharedModel.Operations.Listing.ListWebRequest request)
            {
                // agencyId is an int?. A null value is stored as a null element and a value such
                // as 5 is boxed as an int; the typeof(int?) entry below keeps the lookup matching
                // the nullable parameter.
                var arguments = new object[] { masterId, agencyId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("Search", new global::System.Type[] { typeof(int), typeof(int?), typeof(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListWebRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingItem>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetailWeb>> ListingDetail(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingDetailWebRequest request)
            {
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListingDetail", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingDetailWebRequest) } );
                // Casts to BaseResponse<ListingDetailWeb>, the single-item wrapper, rather than
                // the list wrapper that Search uses.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetailWeb>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> SaveProspectDetailClick(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Listing.SaveProspectDetailClickRequest request)
            {
                // The request object, marked [Query] on the interface, contributes its properties
                // to the GET query rather than to a body.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveProspectDetailClick", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Listing.SaveProspectDetailClickRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingWebDetailPhotoModel>> ListingPhotos(int masterId, int listingId)
            {
                // Both ints are boxed in order, masterId then listingId. For example, 7 and 42
                // give /listings/42/photos with masterId=7 in the query.
                var arguments = new object[] { masterId, listingId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListingPhotos", new global::System.Type[] { typeof(int), typeof(int) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingWebDetailPhotoModel>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingSuggestionResponse> ListingSuggestions(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingSuggestionsRequest request)
            {
                // There is no masterId here; the request object alone supplies the query, and the
                // result is cast to ListingSuggestionResponse instead of a wrapper type.
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListingSuggestions", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingSuggestionsRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingSuggestionResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyResidentialCommercialType>> PropertyResidentialCommercialTypeList(int masterId, string acceptLanguage)
            {
                // For example, masterId 3 and acceptLanguage "fr" become
                // masterId=3&acceptLanguage=fr on
                // /referenceData/propertyResidentialCommercialTypes; a null acceptLanguage is
                // stored as a null element.
                var arguments = new object[] { masterId, acceptLanguage };
                var func = requestBuilder.BuildRestResultFuncForMethod("PropertyResidentialCommercialTypeList", new global::System.Type[] { typeof(int), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyResidentialCommercialType>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>> PropertyTypes(int masterId, string acceptLanguage, bool? isResidential)
            {
                // Three elements. isResidential may be null, which the interface treats as an
                // omitted [Query] value, while true or false is boxed as a bool.
                var arguments = new object[] { masterId, acceptLanguage, isResidential };
                var func = requestBuilder.BuildRestResultFuncForMethod("PropertyTypes", new global::System.Type[] { typeof(int), typeof(string), typeof(bool?) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertySubType>> PropertySubTypes()
            {
                // PropertySubTypes has no parameters, so both arrays are empty and the lookup
                // rests on the name with a zero-length type list.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("PropertySubTypes", new global::System.Type[] {  } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertySubType>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType>> AmenityTypes(int masterId, string acceptLanguage)
            {
                // Uses the same int and string pair as PropertyResidentialCommercialTypeList; only
                // the method name separates the two lookups.
                var arguments = new object[] { masterId, acceptLanguage };
                var func = requestBuilder.BuildRestResultFuncForMethod("AmenityTypes", new global::System.Type[] { typeof(int), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.AmenityType>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaintenanceStatusType>> MaintenanceStatusTypes(int masterId, string acceptLanguage)
            {
                var arguments = new object[] { masterId, acceptLanguage };
                // MaintenanceStatusTypes shares this exact signature as well, and is again told
                // apart only by the name string.
                var func = requestBuilder.BuildRestResultFuncForMethod("MaintenanceStatusTypes", new global::System.Type[] { typeof(int), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.MaintenanceStatusType>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>> DocumentTypes(int masterId)
            {
                // A single boxed int, since DocumentTypes takes neither a language nor a request
                // object.
                var arguments = new object[] { masterId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DocumentTypes", new global::System.Type[] { typeof(int) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Visits.VisitTimeSlot>> VisitAvailability(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitAvailabilityRequest request)
            {
                // The availability filters ride in the request object and are flattened into the
                // query on /visits/availability.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisitAvailability", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Visits.ListVisitAvailabilityRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Visits.VisitTimeSlot>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> LeadBuyer(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadBuyerRequest request)
            {
                // For this POST the request object becomes the body, and masterId, which is not
                // bound to the route, goes to the query string.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("LeadBuyer", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadBuyerRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> LeadVisit(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadVisitRequest request)
            {
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("LeadVisit", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadVisitRequest) } );
                // The cast expects BaseResponse<int>, unlike LeadBuyer's non-generic BaseResponse,
                // even though both post a request together with masterId.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> LeadContactCreate(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadContactCreateRequest request)
            {
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("LeadContactCreate", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadContactCreateRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> LeadSellCreate(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadSellCreateRequest request)
            {
                var arguments = new object[] { masterId, request };
                // LeadContactCreate and LeadSellCreate have the same (int, request) shape, but
                // their Type arrays name different request types, so the lookups stay distinct
                // apart from the names.
                var func = requestBuilder.BuildRestResultFuncForMethod("LeadSellCreate", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadSellCreateRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> LeadContactFormCreate(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadContactFormCreateRequest request)
            {
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("LeadContactFormCreate", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Lead.LeadContactFormCreateRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agency.AgencyListItem>> SearchAgencies(int masterId, long? memberId, global::Valratra.Meldavo.SharedModel.Operations.Agency.ListAgenciesWebRequest request)
            {
                // memberId is a long?; a null is stored as a null element, and typeof(long?) below
                // matches the nullable declaration.
                var arguments = new object[] { masterId, memberId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("SearchAgencies", new global::System.Type[] { typeof(int), typeof(long?), typeof(global::Valratra.Meldavo.SharedModel.Operations.Agency.ListAgenciesWebRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agency.AgencyListItem>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agency.AgencyDetailWeb>> AgencyDetailSeoId(int masterId, long? memberId, string seoId, bool? membersWithPhoto)
            {
                // Four elements in interface order. seoId fills the {seoId} path segment and the
                // rest become query values; for example, seoId "north-office" with a null memberId
                // gives /agencies/seoId/north-office, carrying masterId plus membersWithPhoto when
                // it is set.
                var arguments = new object[] { masterId, memberId, seoId, membersWithPhoto };
                var func = requestBuilder.BuildRestResultFuncForMethod("AgencyDetailSeoId", new global::System.Type[] { typeof(int), typeof(long?), typeof(string), typeof(bool?) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agency.AgencyDetailWeb>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> LogContactInformationClick(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Agent.LogContactInformationClickRequest request)
            {
                // This method and the next pass identical argument and type arrays; only the name
                // string decides which route and return type apply.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("LogContactInformationClick", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Agent.LogContactInformationClickRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetAgentPhoneNumberAndLogContactInformationClick(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Agent.LogContactInformationClickRequest request)
            {
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAgentPhoneNumberAndLogContactInformationClick", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Agent.LogContactInformationClickRequest) } );
                // The cast targets BaseResponse<string>, the only string-valued response in this
                // class.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentListItem>> SearchAgents(int masterId, long? memberId, global::Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsWebRequest request)
            {
                // Mirrors SearchAgencies: masterId, an optional memberId and a [Query] request
                // object.
                var arguments = new object[] { masterId, memberId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("SearchAgents", new global::System.Type[] { typeof(int), typeof(long?), typeof(global::Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsWebRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentListItem>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentDetailWeb>> AgentDetailSeoId(int masterId, long? memberId, string seoId)
            {
                // Three elements matching AgentDetailSeoId; unlike the agency variant, there is no
                // membersWithPhoto flag.
                var arguments = new object[] { masterId, memberId, seoId };
                var func = requestBuilder.BuildRestResultFuncForMethod("AgentDetailSeoId", new global::System.Type[] { typeof(int), typeof(long?), typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Agents.AgentDetailWeb>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Member.MemberInfo>> MemberInfo(string userId)
            {
                // userId, a string, is the only element, and a null userId is stored as null.
                var arguments = new object[] { userId };
                var func = requestBuilder.BuildRestResultFuncForMethod("MemberInfo", new global::System.Type[] { typeof(string) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Member.MemberInfo>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Member.ProspectFavoriteListModel>> ProspectFavoriteList(int masterId, long memberId)
            {
                // memberId is a non-nullable long and fills the {memberId} path segment; for
                // example, masterId 1 and memberId 900 give
                // /members/900/prospectFavorites?masterId=1.
                var arguments = new object[] { masterId, memberId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ProspectFavoriteList", new global::System.Type[] { typeof(int), typeof(long) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Member.ProspectFavoriteListModel>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<long>> ProspectFavoriteAdd(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Member.ProspectFavoriteRequest request)
            {
                // The ProspectFavoriteRequest is posted as the body to
                // /members/my/prospectFavorites, so no member id appears in this array.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("ProspectFavoriteAdd", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Member.ProspectFavoriteRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<long>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> ProspectFavoriteDelete(int masterId, int prospectId, long? memberId)
            {
                // prospectId is a plain int but memberId is a long?, so typeof(long?) below must
                // stay nullable to match the interface.
                var arguments = new object[] { masterId, prospectId, memberId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ProspectFavoriteDelete", new global::System.Type[] { typeof(int), typeof(int), typeof(long?) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> UpdatePreferredAgent(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Member.UpdatePreferredAgentRequest request)
            {
                // UpdatePreferredAgent and UpdateFavoriteAgency both post a request object and
                // cast to BaseResponse<bool>; their Type arrays differ only in the request type.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePreferredAgent", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Member.UpdatePreferredAgentRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> UpdateFavoriteAgency(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Member.UpdateFavoriteAgencyRequest request)
            {
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFavoriteAgency", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Member.UpdateFavoriteAgencyRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<long>> SearchListingFavoriteAdd(int masterId, global::Valratra.Meldavo.SharedModel.Operations.Member.SearchListingFavoriteRequest request)
            {
                // Parallel to ProspectFavoriteAdd, this posts the request as the body and expects
                // a long in BaseResponse.
                var arguments = new object[] { masterId, request };
                var func = requestBuilder.BuildRestResultFuncForMethod("SearchListingFavoriteAdd", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Member.SearchListingFavoriteRequest) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<long>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Member.SearchListingFavoriteListModel>> SearchListingFavoriteList(int masterId, long memberId)
            {
                // Uses the same (int, long) type array as ProspectFavoriteList, so the name string
                // alone separates the two lookups.
                var arguments = new object[] { masterId, memberId };
                var func = requestBuilder.BuildRestResultFuncForMethod("SearchListingFavoriteList", new global::System.Type[] { typeof(int), typeof(long) } );
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Member.SearchListingFavoriteListModel>>)func(Client, arguments)!;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> SearchListingFavoriteDelete(int masterId, long memberId, long id)
            {
                // Both longs are boxed, and memberId and id fill the two path segments; for
                // instance, 900 and 15 give /members/900/searchListingFavorites/15.
                var arguments = new object[] { masterId, memberId, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("SearchListingFavoriteDelete", new global::System.Type[] { typeof(int), typeof(long), typeof(long) } );
                // The bool result is cast the same way as for the other favorite and preference
                // updates.
                return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)func(Client, arguments)!;
            }
        }
    }
}
#pragma warning restore
#nullable restore
