/*
 * Identifies an existing document by Id and sets its code and document type id by hand.
 */
namespace Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager
{

    public class UpdateManualHapiDocumentRequest
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int DocumentTypeId { get; set; }
    }
}
