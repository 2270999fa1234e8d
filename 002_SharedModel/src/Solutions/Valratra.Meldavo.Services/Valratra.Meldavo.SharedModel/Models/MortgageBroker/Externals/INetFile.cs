/*
 * Metadata for a stored file: its original name, content type and length, stored name and type,
 * audit fields and server location.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class INetFile
    {
        public INetFile()
        {
        }

        public int Id { get; set; }

        public string? OriginalFileName { get; set; }

        public string? ContentType { get; set; }

        public int? ContentLength { get; set; }

        /// <summary>
        /// null! only silences nullable warnings, so this property and FileName stay null until
        /// assigned.
        /// </summary>
        public string InetFileType { get; set; } = null!; // Pdf; Image; Video

        public string FileName { get; set; } = null!;

        public string? CreatedBy { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }
        public string? UpdatedBy { get; set; }

        public string? ServerAddress { get; set; }

        public string? ServerPath { get; set; }
    }
}
