/*
 * Asks to validate one prospect against several connectors. Refit repeats ConnectorIds as separate
 * query keys rather than joining them.
 */
using Refit;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class ValidateProspectConnectorRequest
    {
        public int ProspectId { get; set; }

        [Query(CollectionFormat.Multi)]
        public List<int> ConnectorIds { get; set; }
    }
}
