/*
 * Refit client for contacts: GetById(42) requests /Norravex/V1/Contacts/42, and List's request,
 * absent from the route, goes out as query parameters.
 */
using Valratra.Meldavo.SharedModel.Models.Norravex;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Norravex;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Norravex.V1;

public interface IContactService
{
    [Get("/Norravex/V1/Contacts/{id}")]
    Task<BaseResponse<ContactItem>> GetById(int id);

    [Get("/Norravex/V1/Contacts/List")]
    Task<BaseListResponse<ContactItem>> List(ListContactRequest request);
}
