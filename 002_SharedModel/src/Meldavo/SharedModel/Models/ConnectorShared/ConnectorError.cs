/*
 * Reports a connector error with a Type string, an optional message and an optional list of
 * related ConnectorItem entries.
 */
using System;
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Models.Prospects;

namespace Valratra.Meldavo.SharedModel.Models.ConnectorShared
{
    public class ConnectorError
    {
        public string Type { get; set; }

        public string? Message { get; set; }

        public List<ConnectorItem>? Connectors { get; set; }
    }
}
