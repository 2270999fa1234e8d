/*
 * Carries one logo image upload as raw bytes, with its original file name and content type.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class UploadMasterEventLogoImageRequest
    {
        public byte[] File { get; set; }
        public string OriginalFileName { get; set; }
        public string ContentType { get; set; }
    }
}
