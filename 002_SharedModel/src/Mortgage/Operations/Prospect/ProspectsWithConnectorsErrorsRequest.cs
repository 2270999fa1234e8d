/*
 * Filter for prospects with connector errors. Refit sends ConnectorIds as repeated query keys, for
 * example ConnectorIds=1&ConnectorIds=2.
 */
using Refit;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class ProspectsWithConnectorsErrorsRequest
    {
        [Query(CollectionFormat.Multi)]
        public List<int> ConnectorIds { get; set; }
        public string ContractNumber { get; set; }
    }
}
