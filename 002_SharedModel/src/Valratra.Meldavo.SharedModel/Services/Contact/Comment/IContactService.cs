/*
 * Refit client contract for the contact service, covering listing, pinning, tags, comments, the
 * timeline and create, read, update and delete on contacts. Route placeholders such as {contactId}
 * and {id} are filled from the method parameter with the same name. [Body] arguments become the
 * request body, and [Query] objects become query-string values.
 */
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Contact;

using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Contact.V2;

public interface IContactService
{
    #region List
    
    [Get("/Contact/v2/Contact")]
    Task<BaseListResponse<ContactListItem>> List([Query] ListContactsRequest request);
    
    #endregion List
    
    #region Pin

    [Post("/Contact/v2/Contact/{contactId}/TogglePin")]
    Task<BaseResponse> TogglePin(int contactId);
    
    /// <summary>
    /// detail is not in the route, so it is sent as a query-string value. It stays false unless the
    /// caller asks for the detailed resume.
    /// </summary>
    [Get("/Contact/v2/Contact/{contactId}/Resume")]
    Task<BaseResponse<ContactResume>> Resume(int contactId, bool detail = false);
    
    #endregion Pin

    #region Tags

    [Put("/Contact/v2/Contact/{contactId}/Tags")]
    Task<BaseResponse> EditTags(int contactId, [Body] EditContactTagsRequest request);

    #endregion Tags

    #region Comment

    [Put("/Contact/v2/Contact/{contactId}/Comment")]
    Task<BaseResponse> EditComment(int contactId, [Body] EditContactCommentRequest request);

    #endregion Comment

    #region Add

    /// <summary>
    /// AddContact and Create both answer with an int inside BaseResponse, but they take different
    /// input models and hit different routes.
    /// </summary>
    [Post("/Contact/v2/Contact/Add")]
    Task<BaseResponse<int>> AddContact([Body] AddContactInputModel request);

    #endregion Add

    #region Timeline

    /// <summary>
    /// id fills the route segment, while the ContactTimelineRequest properties are flattened into
    /// the query string.
    /// </summary>
    [Get("/Contact/v2/Contact/{id}/Timeline")]
    Task<BaseResponse<ContactTimeline>> Timeline(int id, [Query] ContactTimelineRequest request);

    #endregion Timeline

    #region Contact
    
    #region GetAll
    
    [Get("/Contact/v2/Contact/GetAll")]
    Task<BaseListResponse<ListContacAlphabet>> GetAll();
    #endregion GetAll
    #region GetById

    [Get("/Contact/v2/Contact/GetById/{id}")]
    Task<BaseResponse<ContactModel>> GetById(int id);

    #endregion GetById

    #region Create

    [Post("/Contact/v2/Contact/Create")]
    Task<BaseResponse<int>> Create([Body] ContactModel request);

    #endregion Create

    #region Update

    [Put("/Contact/v2/Contact/Update")]
    Task<BaseResponse<int>> Update([Body] ContactModel request);

    #endregion Update

    #region Delete

    /// <summary>
    /// Delete is the only HTTP DELETE in this contract. The id travels in the route, and the
    /// response carries no payload type.
    /// </summary>
    [Delete("/Contact/v2/Contact/Delete/{id}")]
    Task<BaseResponse> Delete(int id);

    #endregion Delete

    #endregion Contact
}
