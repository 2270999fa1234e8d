/*
 * Declares a Refit client for documents of a prospect mortgage broker: list, create, update,
 * upload, download and delete, plus lookups and emails tied to notifications. Create, update and
 * upload each return an int in BaseResponse, and download returns a FileInformationModel rather
 * than raw bytes.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerDocumentService
    {
        /// <summary>
        /// {id} here selects a set of documents to list, while Delete and Download use {id} to name
        /// a single record.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerDocument/List/{id}")]
        Task<BaseListResponse<ProspectMortgageBrokerDocument>> List(int id);

        [Delete("/MortgageBroker/v1/ProspectMortgageBrokerDocument/{id}")]
        Task<BaseResponse> Delete(int id);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerDocument")]
        Task<BaseResponse<int>> Post(CreateProspectMortgageBrokerDocumentRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerDocument")]
        Task<BaseResponse<int>> Put(UpdateProspectMortgageBrokerDocumentRequest request);

        /// <summary>
        /// Upload has a route separate from Post, although both return an int and both take a
        /// request object with no route id.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerDocument/Upload")]
        Task<BaseResponse<int>> UploadDocument(UploadProspectMortgageBrokerDocumentRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerDocument/Download/{id}")]
        Task<BaseResponse<FileInformationModel>> DownloadDocument(int id);

        /// <summary>
        /// Refit writes the enum value into the {notificationType} path segment through its URL
        /// formatter, so the route depends on how that value is rendered as text.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerDocument/RequiredDocumentsForNotification/{notificationType}")]
        Task<BaseListResponse<DocumentType>> GetRequiredDocumentListForNotification(ProspectMortgageBrokerNotificationType notificationType);

        /// <summary>
        /// POSTs with no body, so the {id} in the route is the only input that tells the server
        /// which record's documentation email to send.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerDocument/CollectDocumentation/{id}")]
        Task<BaseResponse<bool>> SendEmailForCollectDocumentation(int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerDocument/LOPDDocumentInformation")]
        Task<BaseResponse<ProspectMortgageBrokerLOPDDocumentInformation>> LOPDDocumentInformation();

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerDocument/SendDocumentNotification")]
        Task<BaseResponse<bool>> SendDocumentNotification(SendProspectMortgageBrokerDocumentNotificationRequest request);
    }
}
