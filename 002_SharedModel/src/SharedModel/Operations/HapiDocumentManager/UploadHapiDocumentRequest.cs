/*
 * Carries one uploaded document as raw bytes, with its original file name, content type, code and
 * document type id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager
{
    public class UploadHapiDocumentRequest
    {
        public string Code { get; set; }
        public byte[] File { get; set; }
        public string OriginalFileName { get; set; }
        public string ContentType { get; set; }
        public int DocumentTypeId { get; set; }
    }
}
