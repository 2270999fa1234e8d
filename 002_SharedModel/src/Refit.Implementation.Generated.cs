/*
 * Implements three HTTP API client interfaces, for management reports, marketplace links and a
 * marketing center, by routing each method through Refit's IRequestBuilder. Each class is built
 * with an HttpClient and a request builder, stores both, and does not change them afterwards. A
 * call passes the method name and its parameter types to BuildRestResultFuncForMethod, which
 * resolves the matching interface method and returns a delegate. That delegate is invoked at once
 * with the stored client and the arguments boxed into an object array, and its result is cast to
 * the method's Task type. Most members appear twice, once public and once as an explicit interface
 * implementation, with identical bodies.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Refit;

namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesManagementV1IManagementService : global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService
        {
            /// <summary>
            /// Takes the HTTP client that carries every request and the Refit builder that turns
            /// interface methods into request delegates; each method below reads both.
            /// </summary>
            public ValratraMeldavoSharedModelServicesManagementV1IManagementService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Client is exposed publicly, so callers can inspect the same HttpClient, for
                // example its base address, that this instance sends requests through.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// The method name string and the Type array together select the interface method whose
            /// attributes describe the request; if either stops matching the interface declaration,
            /// the builder cannot resolve the method.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesForecastModel>> SalesForecastBroker(int year)
            {
                // The builder returns a delegate taking the client and an argument array; calling
                // it immediately and casting to Task of the declared response type is how the
                // typed result reaches the caller, and a mismatched type makes the cast throw
                // InvalidCastException.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesForecastModel>>)requestBuilder.BuildRestResultFuncForMethod("SalesForecastBroker", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Same pattern as SalesForecastBroker: one int argument, boxed into the object array
            /// in the same position as typeof(int) in the Type array.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesRealLastYearCompareModel>> SalesRealLastYearCompareBroker(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesRealLastYearCompareModel>>)requestBuilder.BuildRestResultFuncForMethod("SalesRealLastYearCompareBroker", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Returns a BaseListResponse rather than a BaseResponse, so the cast target must use
            /// the list wrapper; casting to the single-item wrapper would fail at run time.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BusinessPlanModel>> BusinessPlanControlYearDownload(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BusinessPlanModel>>)requestBuilder.BuildRestResultFuncForMethod("BusinessPlanControlYearDownload", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Like the other year-based reports, the year is forwarded as is; any range checks on
            /// it are left to the request builder or the server, since none happen here.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.PropertyPriceCommissionComparisonModel>> PropertyPriceCommissionComparison(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.PropertyPriceCommissionComparisonModel>>)requestBuilder.BuildRestResultFuncForMethod("PropertyPriceCommissionComparison", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveContractForecastModel>> ExclusiveContractForecast(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveContractForecastModel>>)requestBuilder.BuildRestResultFuncForMethod("ExclusiveContractForecast", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Both parameters are int, so the Type array cannot catch a swap in the argument
            /// array: with businessTypeId 3, object[] { year, 3 } and object[] { 3, year } both
            /// resolve the method but bind the values to different request parameters.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveAgentsItem>> ExclusiveAgentsList(int year, int businessTypeId)
            {
                // Argument order here must follow the interface's parameter order, year first,
                // because the builder binds values by position.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveAgentsItem>>)requestBuilder.BuildRestResultFuncForMethod("ExclusiveAgentsList", new Type[] { typeof(int), typeof(int) })(Client, new object[] { year, businessTypeId }));
            }
            /// <summary>
            /// Single-item BaseResponse wrapper with one int argument, handled exactly like
            /// SalesForecastBroker.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.RecruitmentModel>> Recruitment(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.RecruitmentModel>>)requestBuilder.BuildRestResultFuncForMethod("Recruitment", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// List wrapper again; the cast target must stay in step with the interface's declared
            /// return type.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BillingAgentsItem>> BillingAgents(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BillingAgentsItem>>)requestBuilder.BuildRestResultFuncForMethod("BillingAgents", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Explicit interface implementation: calls made through an IManagementService
            /// reference land here, while the public method above is reached through the class
            /// type; both bodies must be kept identical or the two call paths will behave
            /// differently.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesForecastModel>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.SalesForecastBroker(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesForecastModel>>)requestBuilder.BuildRestResultFuncForMethod("SalesForecastBroker", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesRealLastYearCompareModel>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.SalesRealLastYearCompareBroker(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.SalesRealLastYearCompareModel>>)requestBuilder.BuildRestResultFuncForMethod("SalesRealLastYearCompareBroker", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Mirrors the public BusinessPlanControlYearDownload, including the list wrapper in
            /// the cast.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BusinessPlanModel>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.BusinessPlanControlYearDownload(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BusinessPlanModel>>)requestBuilder.BuildRestResultFuncForMethod("BusinessPlanControlYearDownload", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.PropertyPriceCommissionComparisonModel>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.PropertyPriceCommissionComparison(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.PropertyPriceCommissionComparisonModel>>)requestBuilder.BuildRestResultFuncForMethod("PropertyPriceCommissionComparison", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveContractForecastModel>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.ExclusiveContractForecast(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveContractForecastModel>>)requestBuilder.BuildRestResultFuncForMethod("ExclusiveContractForecast", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Same two-argument order as the public ExclusiveAgentsList; changing one without the
            /// other makes interface and class callers send different requests.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveAgentsItem>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.ExclusiveAgentsList(int year, int businessTypeId)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.ExclusiveAgentsItem>>)requestBuilder.BuildRestResultFuncForMethod("ExclusiveAgentsList", new Type[] { typeof(int), typeof(int) })(Client, new object[] { year, businessTypeId }));
            }
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.RecruitmentModel>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.Recruitment(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Management.RecruitmentModel>>)requestBuilder.BuildRestResultFuncForMethod("Recruitment", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
            /// <summary>
            /// Last explicit mirror in this class; each public method in it has one of these with
            /// the same body.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BillingAgentsItem>> global::Valratra.Meldavo.SharedModel.Services.Management.V1.IManagementService.BillingAgents(int year)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Management.BillingAgentsItem>>)requestBuilder.BuildRestResultFuncForMethod("BillingAgents", new Type[] { typeof(int) })(Client, new object[] { year }));
            }
        }

        /// <summary>
        /// These attributes keep the class out of code coverage reports, make the debugger step
        /// over it, and hide it from IntelliSense, since callers are meant to use it through its
        /// interface.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesMarkeplaceV2IMarketplaceService : global::Valratra.Meldavo.SharedModel.Services.Markeplace.V2.IMarketplaceService
        {
            /// <summary>
            /// Set only in the constructor; every method asks it for a request delegate on each
            /// call, and this class keeps no cache of its own.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Read-only after construction, so one instance always sends through the same
            /// HttpClient.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Same constructor contract as the management client: store the client and the
            /// builder, nothing else.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMarkeplaceV2IMarketplaceService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// A method with no parameters still passes an empty Type array and an empty argument
            /// array, which is how the builder identifies the parameterless overload.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketplace.MarketplaceLinkList>> MarketplaceLinkList()
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketplace.MarketplaceLinkList>>)requestBuilder.BuildRestResultFuncForMethod("MarketplaceLinkList", new Type[] {  })(Client, new object[] {  }));
            }
            /// <summary>
            /// Explicit interface version of MarketplaceLinkList; calls through IMarketplaceService
            /// arrive here.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketplace.MarketplaceLinkList>> global::Valratra.Meldavo.SharedModel.Services.Markeplace.V2.IMarketplaceService.MarketplaceLinkList()
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketplace.MarketplaceLinkList>>)requestBuilder.BuildRestResultFuncForMethod("MarketplaceLinkList", new Type[] {  })(Client, new object[] {  }));
            }
        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMarketingCenterV1IMarketingCenterService : global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService
        {
            /// <summary>
            /// Shared by every method of the marketing client; set once in the constructor.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;
            public HttpClient Client { get; }
            /// <summary>
            /// Stores the HttpClient and builder used by all fourteen public methods and the
            /// explicit mirrors below.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMarketingCenterV1IMarketingCenterService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// Parameterless, so both arrays are empty; the response is a list of categories in the
            /// BaseListResponse wrapper.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCategoryModel>> Categories()
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCategoryModel>>)requestBuilder.BuildRestResultFuncForMethod("Categories", new Type[] {  })(Client, new object[] {  }));
            }
            /// <summary>
            /// The whole TemplateRequest object is passed as one argument; how its properties map
            /// into the HTTP request is decided by the interface's attributes, which the builder
            /// reads.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>> Templates(global::Valratra.Meldavo.SharedModel.Operations.Marketing.TemplateRequest request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>>)requestBuilder.BuildRestResultFuncForMethod("Templates", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Marketing.TemplateRequest) })(Client, new object[] { request }));
            }
            /// <summary>
            /// Returns one template in the single-item wrapper; the int parameter is named
            /// campaignId, so callers pass a campaign's id here.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>> Template(int campaignId)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>>)requestBuilder.BuildRestResultFuncForMethod("Template", new Type[] { typeof(int) })(Client, new object[] { campaignId }));
            }
            /// <summary>
            /// Casts to the non-generic BaseResponse, so the caller gets only the outcome and no
            /// payload; the Type array lists the closed generic List type so the builder can match
            /// the exact parameter type.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> TemplateUpdateVariables(int campaignId, List<global::Valratra.Meldavo.SharedModel.Models.Marketing.TemplateItemVarible> variables)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("TemplateUpdateVariables", new Type[] { typeof(int), typeof(List<global::Valratra.Meldavo.SharedModel.Models.Marketing.TemplateItemVarible>) })(Client, new object[] { campaignId, variables }));
            }
            /// <summary>
            /// No arguments; note the single-item BaseResponse wrapper rather than a list, so the
            /// cast must keep that shape.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingContactTypeModel>> ContactTypes()
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingContactTypeModel>>)requestBuilder.BuildRestResultFuncForMethod("ContactTypes", new Type[] {  })(Client, new object[] {  }));
            }
            /// <summary>
            /// Contacts and ContactsNumber take the same ContactRequest type, so the method name
            /// string is what separates them when the builder resolves the method.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.ContactItem>> Contacts(global::Valratra.Meldavo.SharedModel.Operations.Marketing.ContactRequest request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.ContactItem>>)requestBuilder.BuildRestResultFuncForMethod("Contacts", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Marketing.ContactRequest) })(Client, new object[] { request }));
            }
            /// <summary>
            /// Returns BaseResponse of int; the int is boxed inside the response, not in the
            /// argument array.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> ContactsNumber(global::Valratra.Meldavo.SharedModel.Operations.Marketing.ContactRequest request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("ContactsNumber", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Marketing.ContactRequest) })(Client, new object[] { request }));
            }
            /// <summary>
            /// List of campaigns filtered by a CampaignRequest; same single-object pattern as
            /// Templates.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel>> Campaigns(global::Valratra.Meldavo.SharedModel.Operations.Marketing.CampaignRequest request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel>>)requestBuilder.BuildRestResultFuncForMethod("Campaigns", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Marketing.CampaignRequest) })(Client, new object[] { request }));
            }
            /// <summary>
            /// One campaign by id, in the single-item wrapper.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel>> Campaign(int campaignId)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel>>)requestBuilder.BuildRestResultFuncForMethod("Campaign", new Type[] { typeof(int) })(Client, new object[] { campaignId }));
            }
            /// <summary>
            /// The payload is a Dictionary from string to int, so the cast target includes that
            /// closed generic type; a different value type would fail the cast.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<string, int>>> CampaignStatistics(int campaignId)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<Dictionary<string, int>>>)requestBuilder.BuildRestResultFuncForMethod("CampaignStatistics", new Type[] { typeof(int) })(Client, new object[] { campaignId }));
            }
            /// <summary>
            /// Six separate parameters rather than one request object; their Type array entries
            /// must stay in this exact order: three strings, a long, a string, then the dictionary.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CampaignTest(string FromEmail, string FromName, string EmailSubject, long TemplateCode, string RecipientEmail, Dictionary<string, object> Variables)
            {
                // TemplateCode is declared long, so typeof(long) sits fourth; the argument array
                // boxes it as a long and positions stay aligned with the Type array.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CampaignTest", new Type[] { typeof(string), typeof(string), typeof(string), typeof(long), typeof(string), typeof(Dictionary<string, object>) })(Client, new object[] { FromEmail, FromName, EmailSubject, TemplateCode, RecipientEmail, Variables }));
            }
            /// <summary>
            /// CampaignCreate and CampaignUpdate share the parameter type MarketingCampaignModel
            /// and the BaseResponse of int return type; only the method name string tells the
            /// builder which request to build.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> CampaignCreate(global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("CampaignCreate", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel) })(Client, new object[] { request }));
            }
            /// <summary>
            /// Same signature as CampaignCreate; the name passed to the builder must be
            /// CampaignUpdate or an update call would send the create request.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> CampaignUpdate(global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("CampaignUpdate", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel) })(Client, new object[] { request }));
            }
            /// <summary>
            /// Takes the same model as create and update but returns the non-generic BaseResponse,
            /// so no id comes back.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CampaignReady(global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CampaignReady", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCampaignModel) })(Client, new object[] { request }));
            }
            /// <summary>
            /// Explicit interface version of Categories; calls through IMarketingCenterService to
            /// these six members land here, while the public methods are reached through the class
            /// type.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCategoryModel>> global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService.Categories()
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingCategoryModel>>)requestBuilder.BuildRestResultFuncForMethod("Categories", new Type[] {  })(Client, new object[] {  }));
            }
            /// <summary>
            /// Mirrors the public Templates, passing the request object through unchanged.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>> global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService.Templates(global::Valratra.Meldavo.SharedModel.Operations.Marketing.TemplateRequest request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>>)requestBuilder.BuildRestResultFuncForMethod("Templates", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Marketing.TemplateRequest) })(Client, new object[] { request }));
            }
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>> global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService.Template(int campaignId)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingTemplateModel>>)requestBuilder.BuildRestResultFuncForMethod("Template", new Type[] { typeof(int) })(Client, new object[] { campaignId }));
            }
            /// <summary>
            /// Same Type array as the public TemplateUpdateVariables; both must name the identical
            /// closed List type.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService.TemplateUpdateVariables(int campaignId, List<global::Valratra.Meldavo.SharedModel.Models.Marketing.TemplateItemVarible> variables)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("TemplateUpdateVariables", new Type[] { typeof(int), typeof(List<global::Valratra.Meldavo.SharedModel.Models.Marketing.TemplateItemVarible>) })(Client, new object[] { campaignId, variables }));
            }
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingContactTypeModel>> global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService.ContactTypes()
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.MarketingContactTypeModel>>)requestBuilder.BuildRestResultFuncForMethod("ContactTypes", new Type[] {  })(Client, new object[] {  }));
            }
            /// <summary>
            /// Mirrors the public Contacts; the other public members of this class have no explicit
            /// counterpart here.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.ContactItem>> global::Valratra.Meldavo.SharedModel.Services.MarketingCenter.V1.IMarketingCenterService.Contacts(global::Valratra.Meldavo.SharedModel.Operations.Marketing.ContactRequest request)
            {
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Marketing.ContactItem>>)requestBuilder.BuildRestResultFuncForMethod("Contacts", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Marketing.ContactRequest) })(Client, new object[] { request }));
            }
        }
    }
}
