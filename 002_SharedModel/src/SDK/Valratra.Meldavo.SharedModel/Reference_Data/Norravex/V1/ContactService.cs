/*
 * Refit contract that reads one contact item by integer id, or a list selected by a
 * ListContactRequest.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Norravex;
using Valratra.Meldavo.SharedModel.Models.Norravex;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Norravex.V1
{
    public interface IContactService
    {
        /// <summary>
        /// The id parameter fills the {id} route segment.
        /// </summary>
        [Get("/{id}")]
        public Task<BaseResponse<ContactItem>> GetById(int id);

        [Post("/List")]
        public Task<BaseListResponse<ContactItem>> List(ListContactRequest request);
    }
}
