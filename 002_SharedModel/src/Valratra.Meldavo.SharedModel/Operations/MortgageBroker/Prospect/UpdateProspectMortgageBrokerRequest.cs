/*
 * Updates a record by Id with an optional prospect id, an optional contact id and a list of
 * contact monthly salary items that stays null unless assigned.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerRequest : IUpdateProspectMortgageBrokerRequest
{
    public int Id { get; set; }
    public int? ProspectId { get; set; }
    public List<MortgageBrokersContactMonthlySalaray> ContactMonthlySalarayList { get; set; }
    public int? ContactId { get; set; }
}
