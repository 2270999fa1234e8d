/*
 * Carries a file's bytes with its names, content type and length. Every member is nullable, so
 * none is guaranteed to be set.
 */
namespace Valratra.Meldavo.SharedModel.Models.Storage
{
    public class FileInformationModel
    {
        public string? OriginalFileName { get; set; }

        public byte[]? File { get; set; }

        public string? ContentType { get; set; }

        public int? ContentLength { get; set; }

        public string? INetFileType { get; set; }

        public string? FileName { get; set; }
    }
}
