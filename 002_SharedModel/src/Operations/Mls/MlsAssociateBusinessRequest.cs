/*
 * Partial class that pairs a list of prospect ids with one prospect buyer id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Mls;
using System.Collections.Generic;
public partial class MlsAssociateBusinessRequest
{
    public List<int> ProspectIds { get; set; }
    public int ProspectBuyerId { get; set; }
}
