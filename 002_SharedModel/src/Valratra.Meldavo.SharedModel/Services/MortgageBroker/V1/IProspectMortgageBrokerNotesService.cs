/*
 * A Refit client for MortgageBroker v1 notes: list, fetch, create, update and delete. Create and
 * Update both return an int in the BaseResponse, while Delete returns none.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerNotesService
    {
        /// <summary>
        /// This uses the same {id} placeholder as Get, but the /all suffix makes the call return a
        /// list rather than a single item.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerNotes/{id}/all")]
        Task<BaseListResponse<ProspectMortgageBrokerNoteItem>> GetAll(int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerNotes/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerNoteItem>> Get(int id);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerNotes")]
        Task<BaseResponse<int>> Create([Body] CreateProspectMortgageBrokerNotesRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerNotes")]
        Task<BaseResponse<int>> Update([Body] UpdateProspectMortgageBrokerNotesRequest request);

        [Delete("/MortgageBroker/v1/ProspectMortgageBrokerNotes/{id}")]
        Task<BaseResponse> Delete(int id);
    }
}
