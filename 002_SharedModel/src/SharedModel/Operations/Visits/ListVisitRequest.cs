/*
 * Visit list filters, all optional: ID, state type, prospect, buyer, contract reference, buyer
 * name and a Mode string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Visits;

public class ListVisitRequest : BaseRequest
{
    public int? Id { get; set; }
    public int? VisitStateTypeId { get; set; }
    public int? ProspectId { get; set; }
    public int? ProspectBuyerId { get; set; }
    public string? ContractRef { get; set; }
    public string? BuyerName { get; set; }
    public string? Mode { get; set; }
}
