/*
 * Implements IWebsiteService as a Refit client. Each explicit interface method copies its
 * parameters, in declared order, into an object array. It then asks the class's requestBuilder for
 * the request function registered under the method's name and parameter type list, invokes that
 * function with the shared Client and the array, and casts the returned object to the method's
 * Task type. The methods add no logic of their own: routing, serialization and header or query
 * mapping come from the interface's Refit attributes, which the builder reads. requestBuilder and
 * Client are the only state the methods share, and both must be set before any call.
 */
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.Casafari;
using Valratra.Meldavo.SharedModel.Models.Member;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.Visits;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.Email;
using Valratra.Meldavo.SharedModel.Operations.Lead;
using Valratra.Meldavo.SharedModel.Operations.Member;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation;
using Valratra.Meldavo.SharedModel.Operations.Visits;
using Valratra.Meldavo.SharedModel.Services.Website.V1;
using System;
using System.Threading.Tasks;

namespace Refit.Implementation
{
    /// <inheritdoc />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesWebsiteV1IWebsiteService : Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService
        {
            /// <summary>
            /// Explicit implementation, so this method is reachable only through an IWebsiteService
            /// reference. The name string and Type array below must match this signature exactly,
            /// because the builder uses them to find the interface method and its attributes.
            /// </summary>
            Task<BaseListResponse<AmenityType>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.AmenityTypes(int masterId, string acceptLanguage)
            {
                // The array order mirrors the parameter order, and the builder binds values by
                // position. Swapping these two would hand each value to the other parameter's
                // mapping.
                var arguments = new object[] { masterId, acceptLanguage };
                // Types are listed explicitly because the builder cannot infer them from the
                // values; a null acceptLanguage carries no runtime type. The function is invoked
                // at once, and if this cast disagrees with the interface's return type, an
                // InvalidCastException is thrown.
                return (Task<BaseListResponse<AmenityType>>)requestBuilder.BuildRestResultFuncForMethod("AmenityTypes", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <summary>
            /// Same shape as AmenityTypes. Only the name string and result type differ, so the name
            /// alone decides which interface method's request is built.
            /// </summary>
            Task<BaseListResponse<MaintenanceStatusType>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.MaintenanceStatusTypes(int masterId, string acceptLanguage)
            {
                var arguments = new object[] { masterId, acceptLanguage };
                return (Task<BaseListResponse<MaintenanceStatusType>>)requestBuilder.BuildRestResultFuncForMethod("MaintenanceStatusTypes", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <summary>
            /// Single-argument call: the array holds the boxed masterId and the Type array has one
            /// entry, matching the one-parameter signature.
            /// </summary>
            Task<BaseListResponse<DocumentType>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.DocumentTypes(int masterId)
            {
                var arguments = new object[] { masterId };
                return (Task<BaseListResponse<DocumentType>>)requestBuilder.BuildRestResultFuncForMethod("DocumentTypes", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// The request object is passed through as is. Whether it travels as body, query or
            /// otherwise is decided by the interface attributes the builder reads, not here.
            /// </summary>
            Task<BaseListResponse<VisitTimeSlot>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.VisitAvailability(int masterId, ListVisitAvailabilityRequest request)
            {
                var arguments = new object[] { masterId, request };
                // For VisitAvailability(7, req) the arguments are {7, req} and the types are {int,
                // ListVisitAvailabilityRequest}; the builder pairs them slot by slot.
                return (Task<BaseListResponse<VisitTimeSlot>>)requestBuilder.BuildRestResultFuncForMethod("VisitAvailability", new Type[] { typeof(int), typeof(ListVisitAvailabilityRequest) })(Client, arguments);
            }

            /// <summary>
            /// Non-generic BaseResponse result: the cast must be to Task&lt;BaseResponse&gt;, not a
            /// generic variant, or the call fails at run time.
            /// </summary>
            Task<BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.LeadBuyer(int masterId, LeadBuyerRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("LeadBuyer", new Type[] { typeof(int), typeof(LeadBuyerRequest) })(Client, arguments);
            }

            /// <summary>
            /// Unlike LeadBuyer, the result carries an int payload, so both the cast and the
            /// interface signature use BaseResponse&lt;int&gt;.
            /// </summary>
            Task<BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.LeadVisit(int masterId, LeadVisitRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("LeadVisit", new Type[] { typeof(int), typeof(LeadVisitRequest) })(Client, arguments);
            }

            /// <summary>
            /// Same argument layout as LeadBuyer but a different request type. The Type array entry
            /// must name LeadContactCreateRequest, or the lookup will not match this method.
            /// </summary>
            Task<BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.LeadContactCreate(int masterId, LeadContactCreateRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("LeadContactCreate", new Type[] { typeof(int), typeof(LeadContactCreateRequest) })(Client, arguments);
            }

            /// <summary>
            /// Returns the non-generic BaseResponse, so no payload comes back to the caller beyond
            /// what that type holds.
            /// </summary>
            Task<BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.LeadSellCreate(int masterId, LeadSellCreateRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("LeadSellCreate", new Type[] { typeof(int), typeof(LeadSellCreateRequest) })(Client, arguments);
            }

            /// <summary>
            /// Like LeadVisit, this returns BaseResponse&lt;int&gt;; the int is whatever the
            /// response carries and is not read here.
            /// </summary>
            Task<BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.LeadContactFormCreate(int masterId, LeadContactFormCreateRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("LeadContactFormCreate", new Type[] { typeof(int), typeof(LeadContactFormCreateRequest) })(Client, arguments);
            }

            /// <summary>
            /// Worked example: SearchAgencies(3, null, req) builds arguments {3, null, req} with
            /// types {int, long?, ListAgenciesWebRequest}. The null memberId keeps its slot, so
            /// request stays third.
            /// </summary>
            Task<BaseListResponse<AgencyListItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SearchAgencies(int masterId, long? memberId, ListAgenciesWebRequest request)
            {
                var arguments = new object[] { masterId, memberId, request };
                return (Task<BaseListResponse<AgencyListItem>>)requestBuilder.BuildRestResultFuncForMethod("SearchAgencies", new Type[] { typeof(int), typeof(long?), typeof(ListAgenciesWebRequest) })(Client, arguments);
            }

            /// <summary>
            /// Four parameters, two of them nullable. typeof(long?) and typeof(bool?) name
            /// Nullable&lt;long&gt; and Nullable&lt;bool&gt;, which must match the interface
            /// parameters for the lookup to succeed.
            /// </summary>
            Task<BaseResponse<AgencyDetailWeb>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.AgencyDetailSeoId(int masterId, long? memberId, string seoId, bool? membersWithPhoto)
            {
                // A null seoId or membersWithPhoto is stored as null in its slot; the explicit
                // Type array still tells the builder which parameter each slot belongs to.
                var arguments = new object[] { masterId, memberId, seoId, membersWithPhoto };
                return (Task<BaseResponse<AgencyDetailWeb>>)requestBuilder.BuildRestResultFuncForMethod("AgencyDetailSeoId", new Type[] { typeof(int), typeof(long?), typeof(string), typeof(bool?) })(Client, arguments);
            }

            /// <summary>
            /// Shares its request type with GetAgentPhoneNumberAndLogContactInformationClick below.
            /// The two are told apart only by the name string and the result type.
            /// </summary>
            Task<BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.LogContactInformationClick(int masterId, LogContactInformationClickRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("LogContactInformationClick", new Type[] { typeof(int), typeof(LogContactInformationClickRequest) })(Client, arguments);
            }

            /// <summary>
            /// Same arguments as LogContactInformationClick, but the result is cast to
            /// BaseResponse&lt;string&gt; because the interface declares a string payload here.
            /// </summary>
            Task<BaseResponse<string>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.GetAgentPhoneNumberAndLogContactInformationClick(int masterId, LogContactInformationClickRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetAgentPhoneNumberAndLogContactInformationClick", new Type[] { typeof(int), typeof(LogContactInformationClickRequest) })(Client, arguments);
            }

            /// <summary>
            /// Mirrors SearchAgencies with an agent request type: masterId, nullable memberId, then
            /// the request, in that fixed order.
            /// </summary>
            Task<BaseListResponse<AgentListItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SearchAgents(int masterId, long? memberId, ListAgentsWebRequest request)
            {
                var arguments = new object[] { masterId, memberId, request };
                return (Task<BaseListResponse<AgentListItem>>)requestBuilder.BuildRestResultFuncForMethod("SearchAgents", new Type[] { typeof(int), typeof(long?), typeof(ListAgentsWebRequest) })(Client, arguments);
            }

            /// <summary>
            /// Like AgencyDetailSeoId without the membersWithPhoto flag, so the arrays have three
            /// entries instead of four.
            /// </summary>
            Task<BaseResponse<AgentDetailWeb>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.AgentDetailSeoId(int masterId, long? memberId, string seoId)
            {
                var arguments = new object[] { masterId, memberId, seoId };
                return (Task<BaseResponse<AgentDetailWeb>>)requestBuilder.BuildRestResultFuncForMethod("AgentDetailSeoId", new Type[] { typeof(int), typeof(long?), typeof(string) })(Client, arguments);
            }

            /// <summary>
            /// The only method here without masterId; its arrays hold just userId and
            /// typeof(string).
            /// </summary>
            Task<BaseResponse<MemberInfo>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.MemberInfo(string userId)
            {
                // A null userId still fills the single slot, and the Type array keeps the lookup
                // unambiguous.
                var arguments = new object[] { userId };
                return (Task<BaseResponse<MemberInfo>>)requestBuilder.BuildRestResultFuncForMethod("MemberInfo", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <summary>
            /// memberId is a non-nullable long here, so the Type array uses typeof(long). Writing
            /// long? would not match the signature.
            /// </summary>
            Task<BaseListResponse<ProspectFavoriteListModel>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProspectFavoriteList(int masterId, long memberId)
            {
                var arguments = new object[] { masterId, memberId };
                return (Task<BaseListResponse<ProspectFavoriteListModel>>)requestBuilder.BuildRestResultFuncForMethod("ProspectFavoriteList", new Type[] { typeof(int), typeof(long) })(Client, arguments);
            }

            /// <summary>
            /// The result carries a long payload, hence the cast to BaseResponse&lt;long&gt;.
            /// </summary>
            Task<BaseResponse<long>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProspectFavoriteAdd(int masterId, ProspectFavoriteRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<long>>)requestBuilder.BuildRestResultFuncForMethod("ProspectFavoriteAdd", new Type[] { typeof(int), typeof(ProspectFavoriteRequest) })(Client, arguments);
            }

            /// <summary>
            /// The order is masterId, prospectId, memberId. The two int slots are told apart only
            /// by position, so swapping them would silently exchange the values.
            /// </summary>
            Task<BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProspectFavoriteDelete(int masterId, int prospectId, long? memberId)
            {
                var arguments = new object[] { masterId, prospectId, memberId };
                return (Task<BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("ProspectFavoriteDelete", new Type[] { typeof(int), typeof(int), typeof(long?) })(Client, arguments);
            }

            /// <summary>
            /// Request object after masterId, with a bool payload in the result, the same layout as
            /// UpdateFavoriteAgency below.
            /// </summary>
            Task<BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.UpdatePreferredAgent(int masterId, UpdatePreferredAgentRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("UpdatePreferredAgent", new Type[] { typeof(int), typeof(UpdatePreferredAgentRequest) })(Client, arguments);
            }

            /// <summary>
            /// Only the name string and request type separate this method from UpdatePreferredAgent
            /// above.
            /// </summary>
            Task<BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.UpdateFavoriteAgency(int masterId, UpdateFavoriteAgencyRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("UpdateFavoriteAgency", new Type[] { typeof(int), typeof(UpdateFavoriteAgencyRequest) })(Client, arguments);
            }

            /// <summary>
            /// Same layout as ProspectFavoriteAdd with a different request type and name; the
            /// result is also BaseResponse&lt;long&gt;.
            /// </summary>
            Task<BaseResponse<long>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SearchListingFavoriteAdd(int masterId, SearchListingFavoriteRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<long>>)requestBuilder.BuildRestResultFuncForMethod("SearchListingFavoriteAdd", new Type[] { typeof(int), typeof(SearchListingFavoriteRequest) })(Client, arguments);
            }

            /// <summary>
            /// Takes masterId and a non-nullable long memberId, matching ProspectFavoriteList apart
            /// from the name and the item type of the list.
            /// </summary>
            Task<BaseListResponse<SearchListingFavoriteListModel>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SearchListingFavoriteList(int masterId, long memberId)
            {
                var arguments = new object[] { masterId, memberId };
                return (Task<BaseListResponse<SearchListingFavoriteListModel>>)requestBuilder.BuildRestResultFuncForMethod("SearchListingFavoriteList", new Type[] { typeof(int), typeof(long) })(Client, arguments);
            }

            /// <summary>
            /// Three slots: int masterId, then two longs. memberId comes before id, and the builder
            /// relies on that order.
            /// </summary>
            Task<BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SearchListingFavoriteDelete(int masterId, long memberId, long id)
            {
                var arguments = new object[] { masterId, memberId, id };
                return (Task<BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SearchListingFavoriteDelete", new Type[] { typeof(int), typeof(long), typeof(long) })(Client, arguments);
            }

            /// <summary>
            /// Single-argument call returning a single item, not a list, so the cast uses
            /// BaseResponse rather than BaseListResponse.
            /// </summary>
            Task<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProspectMortgageBrokerBankReferenceCountryDefaultRate(int masterId)
            {
                var arguments = new object[] { masterId };
                return (Task<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>>)requestBuilder.BuildRestResultFuncForMethod("ProspectMortgageBrokerBankReferenceCountryDefaultRate", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// CreateSimulation, CreateSimulationV2 and AdvancedSimulator take the same request
            /// type, so the name string and the result type are what separate them.
            /// </summary>
            Task<BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.CreateSimulation(int masterId, CreateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CreateSimulation", new Type[] { typeof(int), typeof(CreateProspectMortgageBrokerBankSimulationRequest) })(Client, arguments);
            }

            /// <summary>
            /// Same request as CreateSimulation, but the result is cast to
            /// BaseResponse&lt;ProspectMortgageBrokerBankSimulationItem&gt; rather than
            /// BaseResponse&lt;bool&gt;.
            /// </summary>
            Task<BaseResponse<ProspectMortgageBrokerBankSimulationItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.CreateSimulationV2(int masterId, CreateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<ProspectMortgageBrokerBankSimulationItem>>)requestBuilder.BuildRestResultFuncForMethod("CreateSimulationV2", new Type[] { typeof(int), typeof(CreateProspectMortgageBrokerBankSimulationRequest) })(Client, arguments);
            }

            /// <summary>
            /// Uses the Calculate request type, distinct from the Create types around it, and
            /// returns a ProspectMortgageBrokerSimulationItem.
            /// </summary>
            Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SimpleSimulator(int masterId, CalculateProspectMortgageBrokerSimulationRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<ProspectMortgageBrokerSimulationItem>>)requestBuilder.BuildRestResultFuncForMethod("SimpleSimulator", new Type[] { typeof(int), typeof(CalculateProspectMortgageBrokerSimulationRequest) })(Client, arguments);
            }

            /// <summary>
            /// Two ints, masterId then simulationId, distinguished only by position as in
            /// ProspectFavoriteDelete.
            /// </summary>
            Task<BaseResponse<ProspectMortgageBrokerBankSimulationItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.GetSimulation(int masterId, int simulationId)
            {
                var arguments = new object[] { masterId, simulationId };
                return (Task<BaseResponse<ProspectMortgageBrokerBankSimulationItem>>)requestBuilder.BuildRestResultFuncForMethod("GetSimulation", new Type[] { typeof(int), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// The arrays and cast here are identical to CreateSimulation; only the name string
            /// "AdvancedSimulator" leads the builder to a different interface method.
            /// </summary>
            Task<BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.AdvancedSimulator(int masterId, CreateProspectMortgageBrokerBankSimulationRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("AdvancedSimulator", new Type[] { typeof(int), typeof(CreateProspectMortgageBrokerBankSimulationRequest) })(Client, arguments);
            }

            /// <summary>
            /// Takes CreateProspectMortgageBrokerSimulationRequest, not the bank variant, and
            /// returns the same item type as SimpleSimulator.
            /// </summary>
            Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.BuyerSimulator(int masterId, CreateProspectMortgageBrokerSimulationRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse<ProspectMortgageBrokerSimulationItem>>)requestBuilder.BuildRestResultFuncForMethod("BuyerSimulator", new Type[] { typeof(int), typeof(CreateProspectMortgageBrokerSimulationRequest) })(Client, arguments);
            }

            /// <summary>
            /// EnumDataItem is fully qualified in both the signature and the cast; the cast must
            /// name the same type the interface declares.
            /// </summary>
            Task<BaseListResponse<Valratra.Meldavo.SharedModel.Enums.EnumDataItem>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ListPropertyLocation(int masterId)
            {
                var arguments = new object[] { masterId };
                return (Task<BaseListResponse<Valratra.Meldavo.SharedModel.Enums.EnumDataItem>>)requestBuilder.BuildRestResultFuncForMethod("ListPropertyLocation", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// The non-generic BaseResponse result means the cast is to Task&lt;BaseResponse&gt;,
            /// as in LeadBuyer.
            /// </summary>
            Task<BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.SendBasicEmail(int masterId, SendBasicEmailRequest request)
            {
                var arguments = new object[] { masterId, request };
                return (Task<BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SendBasicEmail", new Type[] { typeof(int), typeof(SendBasicEmailRequest) })(Client, arguments);
            }

            /// <summary>
            /// Same masterId and acceptLanguage layout as AmenityTypes, with a null acceptLanguage
            /// handled the same way through the explicit Type array.
            /// </summary>
            Task<BaseListResponse<PropertyTypeMappedC21Model>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.GetCasafariPropertyType(int masterId, string acceptLanguage)
            {
                var arguments = new object[] { masterId, acceptLanguage };
                return (Task<BaseListResponse<PropertyTypeMappedC21Model>>)requestBuilder.BuildRestResultFuncForMethod("GetCasafariPropertyType", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
        }
    }
}
