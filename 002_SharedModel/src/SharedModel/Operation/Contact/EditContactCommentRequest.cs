/*
 * Request carrying the new comment text for a contact.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Contact
{
    public class EditContactCommentRequest
    {
        public string Comment { get; set; }
    }
}
