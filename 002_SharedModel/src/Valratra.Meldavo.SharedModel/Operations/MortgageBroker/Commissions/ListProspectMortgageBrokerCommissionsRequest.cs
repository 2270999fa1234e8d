/*
 * Commission list filter where Year is a plain int that reads as 0 when not set, while BankId and
 * AgencyId are optional nullable ints.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions;

public class ListProspectMortgageBrokerCommissionsRequest : IListProspectMortgageBrokerCommissionsRequest
{
    public int Year { get; set; }
    public int? BankId { get; set; }
    public int? AgencyId { get; set; }
}
