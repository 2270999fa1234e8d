/*
 * Holds a list of integer ids plus a single prospect id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Mls;

public partial class MlsAssociateBusinessRequest
{
    /// <summary>
    /// Null until assigned, despite its non-nullable type.
    /// </summary>
    public List<int> MlsIds { get; set; } = null!;
    public int ProspectId { get; set; }
}
