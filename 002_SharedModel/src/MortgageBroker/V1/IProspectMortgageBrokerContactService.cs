/*
 * Declares a Refit client for contacts of prospect mortgage brokers: listing, two searches,
 * create, update and delete, sending an RGPD email, and reading a general contact by id. Post
 * returns an int in BaseResponse. Put and Delete name the contact by {id} in the path, and Put
 * also sends the changes as a body.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Contact;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerContactService
    { 

        /// <summary>
        /// Returns one ListProspectMortgageBrokerContact wrapped in BaseResponse rather than a
        /// BaseListResponse, so the listed items sit inside that single object.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerContact/List")]
        Task<BaseResponse<ListProspectMortgageBrokerContact>> List([Query] ListProspectMortgageBrokerContactRequest request);
        
        /// <summary>
        /// Both searches pass whole request objects through [Query], even though the parameter is
        /// named searchTerm.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerContact/ContactSearch")]
        Task<BaseListResponse<ProspectMortgageBrokersContactSearchResult>> Search([Query] SearchProspectMortgageBrokerContactRequest searchTerm);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerContact/BankContactSearch")]
        Task<BaseListResponse<ProspectMortgageBrokersBankContactSearchResult>> BankContactSearch([Query] SearchProspectMortgageBrokerBankContactRequest searchTerm);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerContact")]
        Task<BaseResponse<int>> Post([Body] CreateProspectMortgageBrokerContactRequest request);
        
        [Delete("/MortgageBroker/v1/ProspectMortgageBrokerContact/{id}")]
        Task<BaseResponse> Delete(int id);


        [Put("/MortgageBroker/v1/ProspectMortgageBrokerContact/{id}")]
        Task<BaseResponse> Put(int id, [Body] UpdateProspectMortgageBrokerContactRequest request);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerContact/SendRgpdEmail")]
        Task<BaseResponse<bool>> SendRgpdEmail([Body] SendRgpdEmailProspectMortgageBrokerRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerContact/GetGeneralContactById/{id}")]
        Task<BaseResponse<ContactModel>> GetGeneralContactById(int id);

    }
}
