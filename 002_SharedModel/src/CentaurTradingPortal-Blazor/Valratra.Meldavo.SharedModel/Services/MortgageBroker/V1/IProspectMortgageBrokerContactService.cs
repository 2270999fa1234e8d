/*
 * Declares the Refit HTTP client for prospect mortgage broker contacts: listing and searching
 * people and bank contacts, creating, updating and deleting them, sending the RGPD email and
 * fetching the matching general contact. Each route placeholder is filled from the parameter of
 * the same name. A complex parameter left over on a POST or PUT becomes the request body.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerContactService
    {
        /// <summary>
        /// The whole request object fills the {request} segment, so what reaches the URL depends on
        /// how that object is turned into a route value.
        /// </summary>
        [Get("/api/v1/prospectmortgagebroker/contact/{request}")]
        Task<BaseResponse<ListProspectMortgageBrokerContact>> List(ListProspectMortgageBrokerContactRequest request);
                                                                                                              

        [Get("/api/v1/prospectmortgagebroker/contact/search/{searchTerm}")]
        Task<BaseListResponse<ProspectMortgageBrokersContactSearchResult>> Search(SearchProspectMortgageBrokerContactRequest searchTerm);

        [Get("/api/v1/prospectmortgagebroker/contact/search-bank/{searchTerm}")]
        Task<BaseListResponse<ProspectMortgageBrokersBankContactSearchResult>> BankContactSearch(SearchProspectMortgageBrokerBankContactRequest searchTerm);
        
        [Post("/api/v1/prospectmortgagebroker/contact")]
        Task<BaseResponse<int>> Post(CreateProspectMortgageBrokerContactRequest request);

        [Delete("/api/v1/prospectmortgagebroker/contact/{id}")]
        Task<BaseResponse> Delete(int id);

        /// <summary>
        /// The id argument fills the route segment, and the request object is sent as the body.
        /// </summary>
        [Put("/api/v1/prospectmortgagebroker/contact/{id}")]
        Task<BaseResponse> Put(int id, UpdateProspectMortgageBrokerContactRequest request);

        [Post("/api/v1/prospectmortgagebroker/contact/send-rgpd-email")]
        Task<BaseResponse<bool>> SendRgpdEmail(SendRgpdEmailProspectMortgageBrokerRequest request);

        [Get("/api/v1/prospectmortgagebroker/contact/{id}/general-contact")]
        Task<BaseResponse<Operations.Contact.ContactModel>> GetGeneralContactById(int id);
    }
}
