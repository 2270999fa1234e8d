/*
 * Saves one set of commission values for a year and a bank, with an optional agency, a bare int
 * CommissionType and the value rows in Values, which stay null unless assigned.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions;

public class SaveProspectMortgageBrokerCommissionsRequest : ISaveProspectMortgageBrokerCommissionsRequest
{
    public int Year { get; set; }
    public int BankId { get; set; }
    public int? AgencyId { get; set; }
    public int CommissionType { get; set; }
    public List<ProspectMortgageBrokerCommissionsValueItem> Values { get; set; }
}
