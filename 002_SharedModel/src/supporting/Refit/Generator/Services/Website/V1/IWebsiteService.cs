/*
 * Declares a Refit HTTP client contract for the website-facing API. Each method maps to one GET,
 * POST or DELETE route, and Refit builds the implementation that sends the request and
 * deserializes the reply into BaseResponse or BaseListResponse wrappers. Most calls take masterId,
 * which appears in no route template, so it travels as a query-string value. Objects marked
 * [Query] are flattened into query keys. On POST methods, request objects without an attribute
 * become the request body. The methods share no state and need no call order.
 */
using Valratra.Meldavo.SharedModel.Models.AddressLocations;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Member;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.Visits;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.Lead;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Member;
using Valratra.Meldavo.SharedModel.Operations.Visits;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Website.V1
{
    /// <summary>
    /// Behaviour comes only from the route attributes and parameter names, so changing a route,
    /// parameter name or attribute changes the request that goes over the wire.
    /// </summary>
    public interface IWebsiteService
    {

        #region Address

        /// <summary>
        /// Address locations for the specifiedadvanced search query parameters
        /// </summary>
        [Get("/address/locations")]
        Task<BaseListResponse<AddressLocationListItem>> AddressLocations(int masterId, [Query] ListAddressLocationRequest request);
        /// <summary>
        /// Detail address locations for the specified agencyId parameter
        /// </summary>
        [Get("/address/locationDetails")]
        Task<BaseListResponse<AddressLocationListItem>> DetailTreeAddressLocation([Query] DetailTreeAddressLocationRequest request);

        #endregion

        #region Listing

        /// <summary>
        /// Listings for the specified search query request
        /// </summary>
        [Get("/listings")]
        Task<BaseListResponse<ListingItem>> Search(int masterId, [Query] int? agencyId, [Query] ListWebRequest request);
        /// <summary>
        /// id fills the {id} route segment, while masterId and the flattened request properties go
        /// into the query string; for example, id 42 gives /listings/42?masterId=….
        /// </summary>
        [Get("/listings/{id}")]
        Task<BaseResponse<ListingDetailWeb>> ListingDetail(int masterId, int id, [Query] ListingDetailWebRequest request);
        /// <summary>
        /// This call is issued as a GET even though it records a click, so the request object's
        /// properties travel in the query string rather than in a body.
        /// </summary>
        [Get("/listings/{id}/saveProspectDetailClick")]
        Task<BaseResponse<bool>> SaveProspectDetailClick(int masterId, int id, [Query] SaveProspectDetailClickRequest request);
        /// <summary>
        /// The parameter name listingId must match the {listingId} placeholder for Refit to
        /// substitute it into the path.
        /// </summary>
        [Get("/listings/{listingId}/photos")]
        Task<BaseListResponse<ListingWebDetailPhotoModel>> ListingPhotos(int masterId, int listingId);
        /// <summary>
        /// Unlike most calls here, no masterId is sent, and the result is a dedicated response type
        /// rather than a generic wrapper.
        /// </summary>
        [Get("/listings/suggestions")]
        Task<ListingSuggestionResponse> ListingSuggestions([Query] ListingSuggestionsRequest request);

        #endregion

        #region ReferenceData

        /// <summary>
        /// acceptLanguage has no Header attribute, so it is sent as a query value named
        /// acceptLanguage, not as the Accept-Language HTTP header.
        /// </summary>
        [Get("/referenceData/propertyResidentialCommercialTypes")]
        Task<BaseListResponse<PropertyResidentialCommercialType>> PropertyResidentialCommercialTypeList(int masterId, string acceptLanguage);

        /// <summary>
        /// Adds an optional isResidential query filter to the same masterId and acceptLanguage
        /// values used by the neighbouring reference-data calls.
        /// </summary>
        [Get("/referenceData/propertyTypes")]
        Task<BaseListResponse<PropertyType>> PropertyTypes(int masterId, string acceptLanguage, [Query] bool? isResidential);

        /// <summary>
        /// Takes no parameters, so neither masterId nor a language value is sent for this list.
        /// </summary>
        [Get("/referenceData/propertySubTypes")]
        Task<BaseListResponse<PropertySubType>> PropertySubTypes();

        [Get("/referenceData/amenityTypes")]
        Task<BaseListResponse<AmenityType>> AmenityTypes(int masterId, string acceptLanguage);

        [Get("/referenceData/maintenanceStatusTypes")]
        Task<BaseListResponse<MaintenanceStatusType>> MaintenanceStatusTypes(int masterId, string acceptLanguage);

        [Get("/referenceData/documentTypes")]
        Task<BaseListResponse<DocumentType>> DocumentTypes(int masterId);

        #endregion

        #region Availability
        /// <summary>
        /// The availability request is flattened into query keys next to masterId, and the reply is
        /// a list of time slots.
        /// </summary>
        [Get("/visits/availability")]
        Task<BaseListResponse<VisitTimeSlot>> VisitAvailability(int masterId, [Query] ListVisitAvailabilityRequest request);

        #endregion

        #region Lead

        /// <summary>
        /// Creates lead buyer visit form
        /// </summary>
        [Post("/leads/buyVisitFormSubmission")]
        Task<BaseResponse> LeadBuyer(int masterId, LeadBuyerRequest request);

        /// <summary>
        /// Returns an integer payload inside the wrapper, whereas the buy-visit, contact and sell
        /// submissions return a plain BaseResponse.
        /// </summary>
        [Post("/leads/visitSubmission")]
        Task<BaseResponse<int>> LeadVisit(int masterId, LeadVisitRequest request);

        [Post("/leads/contactFormSubmission")]
        Task<BaseResponse> LeadContactCreate(int masterId, LeadContactCreateRequest request);
        /// <summary>
        /// request carries no attribute, so Refit serializes it as the JSON body of the POST, and
        /// masterId still goes in the query string.
        /// </summary>
        [Post("/leads/sellFormSubmission")]
        Task<BaseResponse> LeadSellCreate(int masterId, LeadSellCreateRequest request);
        /// <summary>
        /// Creates lead contact form
        /// </summary>
        [Post("/leads/contactForm")]
        Task<BaseResponse<int>> LeadContactFormCreate(int masterId, LeadContactFormCreateRequest request);

        #endregion
        #region Agency

        /// <summary>
        /// memberId is a nullable long sent as its own query value beside the flattened search
        /// properties.
        /// </summary>
        [Get("/agencies")]
        Task<BaseListResponse<AgencyListItem>> SearchAgencies(int masterId, [Query] long? memberId, [Query] ListAgenciesWebRequest request);
        /// <summary>
        /// seoId fills the route segment, while memberId and membersWithPhoto are query values; the
        /// agent lookup further down has no membersWithPhoto option.
        /// </summary>
        [Get("/agencies/seoId/{seoId}")]
        Task<BaseResponse<AgencyDetailWeb>> AgencyDetailSeoId(int masterId, [Query] long? memberId, string seoId, [Query] bool? membersWithPhoto);

        #endregion

        #region Agent
        /// <summary>
        /// "my" is a literal path segment, so no identity appears in the URL; only masterId and the
        /// body object vary.
        /// </summary>
        [Post("/agents/identities/my/contactInformationClick")]
        Task<BaseResponse> LogContactInformationClick(int masterId, LogContactInformationClickRequest request);
        /// <summary>
        /// Uses the same request type as the previous call but posts to a different route and
        /// returns a string payload.
        /// </summary>
        [Post("/agents/identities/my/contactInformationClickAndPhoneNumber")]
        Task<BaseResponse<string>> GetAgentPhoneNumberAndLogContactInformationClick(int masterId, LogContactInformationClickRequest request);
        [Get("/agents")]
        Task<BaseListResponse<AgentListItem>> SearchAgents(int masterId, [Query] long? memberId, [Query] ListAgentsWebRequest request);
        [Get("/agents/seoId/{seoId}")]
        Task<BaseResponse<AgentDetailWeb>> AgentDetailSeoId(int masterId, [Query] long? memberId, string seoId);

        #endregion

        #region Member Info

        /// <summary>
        /// userId is a string query value, and this is one of the few calls that sends no masterId.
        /// </summary>
        [Get("/member")]
        Task<BaseResponse<MemberInfo>> MemberInfo(string userId);

        #endregion

        #region Member - Prospect Favorite

        /// <summary>
        /// memberId is part of the route here, whereas adding and deleting favorites use the
        /// literal "my" segment instead.
        /// </summary>
        [Get("/members/{memberId}/prospectFavorites")]
        Task<BaseListResponse<ProspectFavoriteListModel>> ProspectFavoriteList(int masterId, long memberId);
        [Post("/members/my/prospectFavorites")]
        Task<BaseResponse<long>> ProspectFavoriteAdd(int masterId, ProspectFavoriteRequest request);
        /// <summary>
        /// A DELETE with no body: prospectId and the optional memberId are both sent as query
        /// values.
        /// </summary>
        [Delete("/members/my/prospectFavorites")]
        Task<BaseResponse<bool>> ProspectFavoriteDelete(int masterId, [Query] int prospectId, [Query] long? memberId);
        #endregion


        #region Member - Preferred Agency

        [Post("/members/my/preferredAgent")]
        Task<BaseResponse<bool>> UpdatePreferredAgent(int masterId, UpdatePreferredAgentRequest request);

        #endregion
        #region Member - Favorite Agency

        [Post("/members/my/favoriteAgency")]
        Task<BaseResponse<bool>> UpdateFavoriteAgency(int masterId, UpdateFavoriteAgencyRequest request);

        #endregion

        #region Member - SearchListingFavorite
        [Post("/members/my/searchListingFavorites")]
        Task<BaseResponse<long>> SearchListingFavoriteAdd(int masterId, SearchListingFavoriteRequest request);
        [Get("/members/{memberId}/searchListingFavorites")]
        Task<BaseListResponse<SearchListingFavoriteListModel>> SearchListingFavoriteList(int masterId, long memberId);
        /// <summary>
        /// Both memberId and id are route segments here, unlike the prospect-favorite delete, which
        /// passes its keys as query values.
        /// </summary>
        [Delete("/members/{memberId}/searchListingFavorites/{id}")]
        Task<BaseResponse<bool>> SearchListingFavoriteDelete(int masterId, long memberId, long id);

        #endregion
    }
}
