/*
 * Holds build details reported for an application: name, version, commit hashes, environment name
 * and UTC assembly creation time.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models
{
    public class AppVersion
    {
        public string Application { get; set; }
        public string Version { get; set; }
        public string GitHash { get; set; }
        public string ShorGitHash { get; set; }
        public string EnvironmentName { get; set; }

        public DateTime AssemblyCreationDateUtc { get; set; }
    }
}
