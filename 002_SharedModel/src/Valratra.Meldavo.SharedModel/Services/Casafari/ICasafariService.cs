/*
 * Describes, as a Refit interface, the HTTP calls for listing, counting and assigning FSBO leads.
 * Refit generates the implementation, so each method's verb, route and parameter attributes fully
 * define the request that gets sent.
 */
using Valratra.Meldavo.SharedModel.Models.Casafari;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Operations;

using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Casafari;

public interface ICasafariService
{
    [Get("/CasafariLead/v2/CasafariLead/List/")]
    public Task<BaseListResponse<CasafariFSBOLead>> List(CasafariFSBOLeadFilter casafariFSBOLeadFilter);
    [Get("/CasafariLead/v2/CasafariLead/CountLead")]
    public Task<BaseResponse<CasafariCountLead>> CountLead();
    
    [Post("/CasafariLead/v2/CasafariLead/AssignLead")]
    public Task<BaseResponse<bool>> AssignLead([Query]CasafariFSBOLeadFilter request,AddContactInputModel ContactInputModel);
}
