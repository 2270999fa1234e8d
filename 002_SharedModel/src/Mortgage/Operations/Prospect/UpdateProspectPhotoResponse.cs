/*
 * Photo result that mirrors the update request, except that a Url takes the place of the raw byte
 * content.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class UpdateProspectPhotoResponse
    {
        public int? Id { get; set; }
        public string Url { get; set; }
        public int? Order { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public string FileContentType { get; set; }
    }
}
