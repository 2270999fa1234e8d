/*
 * Update request keyed by Id, with optional prospect and contact ids and a salary list that may
 * also be null.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IUpdateProspectMortgageBrokerRequest
    {
        int Id { get; set; }
        int? ProspectId { get; set; }
        List<MortgageBrokersContactMonthlySalaray> ContactMonthlySalarayList { get; set; }
        int? ContactId { get; set; }
    }
}
