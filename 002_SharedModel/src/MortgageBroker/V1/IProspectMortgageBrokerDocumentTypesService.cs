/*
 * Declares a Refit client with a single GET that lists document types and takes no arguments.
 */
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerDocumentTypesService
    {

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerDocumentTypes/List")]
        Task<BaseListResponse<DocumentType>> List();

    }
}
