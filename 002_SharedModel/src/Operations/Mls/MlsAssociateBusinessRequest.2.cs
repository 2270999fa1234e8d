namespace Valratra.Meldavo.SharedModel.Operations.Mls;

public class MlsAssociateBusinessRequest
{
    public List<int> MlsIds { get; set; } = null!;
    public int ProspectId { get; set; }
}
