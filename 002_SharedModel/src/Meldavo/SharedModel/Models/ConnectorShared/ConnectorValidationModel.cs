/*
 * Result of validating for one connector. ErrorMessages starts empty, so entries can be added
 * without a null check; IsValid is set separately.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.ConnectorShared
{
    public class ConnectorValidationModel
    {
        public Dictionary<string, string> ErrorMessages { get; set; } = new();
        public bool IsValid { get; set; }
        public string Connector { get; set; }
    }
}
