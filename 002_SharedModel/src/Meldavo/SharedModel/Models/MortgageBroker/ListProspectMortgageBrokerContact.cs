/*
 * Splits a prospect's mortgage broker contacts into holders and guarantors; either list stays null
 * unless assigned.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ListProspectMortgageBrokerContact
    {
        public List<ProspectMortgageBrokerContact> Holders { get; set; }
        public List<ProspectMortgageBrokerContact> Guarantors { get; set; }
    }
}
