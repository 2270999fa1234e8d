/*
 * Converts between file extensions and content types through one table, read forwards by
 * GetContentType and searched backwards by GetExtension; unknown input gives
 * application/octet-stream or an empty string.
 */
namespace Valratra.Meldavo.CRM.Shared.Helpers
{
    /// <summary>
    /// Content types of the files the pages upload and download, and back.
    /// </summary>
    public static class MimeTypesHelper
    {
        private const string DefaultContentType = "application/octet-stream";

        /// <summary>
        /// Keys carry the leading dot that Path.GetExtension returns and match ignoring case, so
        /// "REPORT.PDF" finds application/pdf.
        /// </summary>
        private static readonly Dictionary<string, string> ContentTypes = new(StringComparer.OrdinalIgnoreCase)
        {
            [".json"] = "application/json",
            [".txt"] = "text/plain",
            [".csv"] = "text/csv",
            [".xml"] = "application/xml",
            [".pdf"] = "application/pdf",
            [".xls"] = "application/vnd.ms-excel",
            [".xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            [".doc"] = "application/msword",
            [".docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            [".zip"] = "application/zip",
            [".png"] = "image/png",
            [".jpg"] = "image/jpeg",
            [".jpeg"] = "image/jpeg",
            [".gif"] = "image/gif",
            [".webp"] = "image/webp",
            [".svg"] = "image/svg+xml",
        };

        public static string GetContentType(string fileName)
        {
            var extension = Path.GetExtension(fileName ?? string.Empty);
            return ContentTypes.TryGetValue(extension, out var contentType) ? contentType : DefaultContentType;
        }

        public static string GetExtension(string contentType)
        {
            var type = (contentType ?? string.Empty).Split(';')[0].Trim();
            // Parameters after ";" are dropped first, so "text/csv; charset=utf-8" gives ".csv";
            // image/jpeg appears twice, and which of ".jpg" or ".jpeg" comes back follows the
            // dictionary's enumeration order.
            return ContentTypes.FirstOrDefault(c => string.Equals(c.Value, type, StringComparison.OrdinalIgnoreCase)).Key ?? string.Empty;
        }
    }
}
