/*
 * Declares a Refit client for the links between document types and notification types: list them
 * all, save one, delete one. Save and Delete take the same DocumentTypeForNotificationRequest.
 * Delete has no id in its route and sends that request as query parameters, so the link it removes
 * is named by the request's properties.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerDocumentTypeForNotification
    {

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerDocumentTypeForNotification/List")]
        Task<BaseListResponse<ProspectMortgageBrokerDocumentTypeForNotificationItem>> List();

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerDocumentTypeForNotification")]
        Task<BaseResponse<bool>> Save(DocumentTypeForNotificationRequest request);

        [Delete("/MortgageBroker/v1/ProspectMortgageBrokerDocumentTypeForNotification")]
        Task<BaseResponse<bool>> Delete([Query] DocumentTypeForNotificationRequest request);

    }
}
