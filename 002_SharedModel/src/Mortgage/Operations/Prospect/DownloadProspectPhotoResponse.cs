/*
 * Photo download result that pairs a zip URL with file information for one file.
 */
using Valratra.Meldavo.SharedModel.Models.Storage;

namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class DownloadProspectPhotoResponse
    {
        public string ZipUrl { get; set; }
        public FileInformationModel File { get; set; }
    }
}
