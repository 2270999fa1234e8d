using System;
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModelRefitInternalGenerated;

#pragma warning disable
#nullable enable
namespace Refit.Implementation
{
    static partial class Generated {
        partial class ValratraMeldavoSharedModelServicesAgentV2IAgentService : Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService
        {

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> ListByFilter(Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)requestBuilder.BuildRestResultFuncForMethod("ListByFilter", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsRequest) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentInfo>> Current()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentInfo>>)requestBuilder.BuildRestResultFuncForMethod("Current", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> RankingPosition(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("RankingPosition", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> GetAgentAward()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetAgentAward", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> GetAll()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>> GetById(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> GetGoalDiploma(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("GetGoalDiploma", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Delete(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel>> GetAgencies(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAgencies", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdateAgentFiscalNumberId(Valratra.Meldavo.SharedModel.Operations.Agent.UpdateAgentFiscalNumberRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateAgentFiscalNumberId", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.UpdateAgentFiscalNumberRequest) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.Agents(Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)requestBuilder.BuildRestResultFuncForMethod("Agents", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsRequest) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentRankingInfo>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.AgentRankingInfo()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentRankingInfo>>)requestBuilder.BuildRestResultFuncForMethod("AgentRankingInfo", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.HasValidSubscription(string id, Valratra.Meldavo.SharedModel.Operations.Agent.AgentValidSubscriptionRequest request)
            {
                var arguments = new object[] { id, request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("HasValidSubscription", new Type[] { typeof(string), typeof(Valratra.Meldavo.SharedModel.Operations.Agent.AgentValidSubscriptionRequest) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.ListByFilter(Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentItem>>)requestBuilder.BuildRestResultFuncForMethod("ListByFilter", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.ListAgentsRequest) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentInfo>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.Current()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentInfo>>)requestBuilder.BuildRestResultFuncForMethod("Current", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.RankingPosition(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("RankingPosition", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.GetAgentAward()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetAgentAward", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.GetAll()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.GetById(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Agents.AgentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.GetGoalDiploma(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)requestBuilder.BuildRestResultFuncForMethod("GetGoalDiploma", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.Create(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.Update(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Agents.AgentModel) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.Delete(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel>> Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.GetAgencies(string id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAgencies", new Type[] { typeof(string) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService.UpdateAgentFiscalNumberId(Valratra.Meldavo.SharedModel.Operations.Agent.UpdateAgentFiscalNumberRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateAgentFiscalNumberId", new Type[] { typeof(Valratra.Meldavo.SharedModel.Operations.Agent.UpdateAgentFiscalNumberRequest) } )(Client, arguments)!);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesAlertV1IAgentAlertService : Valratra.Meldavo.SharedModel.Services.Alert.V1.IAgentAlertService
        {
            readonly IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesAlertV1IAgentAlertService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertModel>> GetAgentAlerts()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAgentAlerts", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertResumeModel>> ListAgentAlertsResume()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertResumeModel>>)requestBuilder.BuildRestResultFuncForMethod("ListAgentAlertsResume", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertModel>> Valratra.Meldavo.SharedModel.Services.Alert.V1.IAgentAlertService.GetAgentAlerts()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAgentAlerts", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertResumeModel>> Valratra.Meldavo.SharedModel.Services.Alert.V1.IAgentAlertService.ListAgentAlertsResume()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Alerts.Agent.AgentAlertResumeModel>>)requestBuilder.BuildRestResultFuncForMethod("ListAgentAlertsResume", new Type[] {  } )(Client, arguments)!);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesBillingV2IInvoiceService : Valratra.Meldavo.SharedModel.Services.Billing.V2.IInvoiceService
        {
            readonly IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesBillingV2IInvoiceService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.Invoice>> InvoiceDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.Invoice>>)requestBuilder.BuildRestResultFuncForMethod("InvoiceDetail", new Type[] { typeof(int) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.InvoiceUserInfo>> InvoiceUserInfo()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.InvoiceUserInfo>>)requestBuilder.BuildRestResultFuncForMethod("InvoiceUserInfo", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.Invoice>> Valratra.Meldavo.SharedModel.Services.Billing.V2.IInvoiceService.InvoiceDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.Invoice>>)requestBuilder.BuildRestResultFuncForMethod("InvoiceDetail", new Type[] { typeof(int) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.InvoiceUserInfo>> Valratra.Meldavo.SharedModel.Services.Billing.V2.IInvoiceService.InvoiceUserInfo()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Invoice.InvoiceUserInfo>>)requestBuilder.BuildRestResultFuncForMethod("InvoiceUserInfo", new Type[] {  } )(Client, arguments)!);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesCasafariICasafariService : Valratra.Meldavo.SharedModel.Services.Casafari.ICasafariService
        {
            readonly IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesCasafariICasafariService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLead>> List(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter casafariFSBOLeadFilter)
            {
                var arguments = new object[] { casafariFSBOLeadFilter };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLead>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariCountLead>> CountLead()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariCountLead>>)requestBuilder.BuildRestResultFuncForMethod("CountLead", new Type[] {  } )(Client, arguments)!);
            }

            /// <inheritdoc />
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> AssignLead(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter request, Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel ContactInputModel)
            {
                var arguments = new object[] { request, ContactInputModel };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("AssignLead", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter), typeof(Valratra.Meldavo.SharedModel.Models.Contact.AddContactInputModel) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLead>> Valratra.Meldavo.SharedModel.Services.Casafari.ICasafariService.List(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter casafariFSBOLeadFilter)
            {
                var arguments = new object[] { casafariFSBOLeadFilter };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLead>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(Valratra.Meldavo.SharedModel.Models.Casafari.CasafariFSBOLeadFilter) } )(Client, arguments)!);
            }

            /// <inheritdoc />
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariCountLead>> Valratra.Meldavo.SharedModel.Services.Casafari.ICasafariService.CountLead()
            {
                var arguments = new object[] {  };
                return ((Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Casafari.CasafariCountLead>>)requestBuilder.BuildRestResultFuncForMethod("CountLead", new Type[] {  } )(Client, arguments)!);
            }
        }
    }
}
#pragma warning restore
#nullable restore
