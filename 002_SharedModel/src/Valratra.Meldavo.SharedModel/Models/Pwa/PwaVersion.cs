/*
 * Pairs a version string with an optional date for that version.
 */
using System;
namespace Valratra.Meldavo.SharedModel.Models.Pwa
{
    public class PwaVersion
    {
        public string? Version { get; set; }
        public DateTime? VersionDate { get; set; }
    }
}
