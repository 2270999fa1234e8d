/*
 * Photo upload or update carrying raw bytes with order, description, file name and content type.
 * Id is nullable, so it may be absent.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class UpdateProspectPhotoRequest
    {
        public int? Id { get; set; }
        public byte[] Content { get; set; }
        public int? Order { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public string FileContentType { get; set; }
    }
}
