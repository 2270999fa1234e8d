/*
 * Holds prospect ids, which stay null until set, and one prospect buyer id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Mls;
using System.Collections.Generic;
public class MlsSendToClientRequest
{
    public List<int> ProspectIds { get; set; }
    public int ProspectBuyerId { get; set; }
}
