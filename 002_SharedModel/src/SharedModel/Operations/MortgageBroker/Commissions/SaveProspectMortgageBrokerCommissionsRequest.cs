/*
 * Contract for saving commission values for one year and bank, optionally an agency.
 * CommissionType is a bare int, and Values holds ProspectMortgageBrokerCommissionsValueItem
 * entries.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions
{
    public interface ISaveProspectMortgageBrokerCommissionsRequest
    {
        public int Year { get; set; }
        public int BankId { get; set; }
        public int? AgencyId { get; set; }
        public int CommissionType { get; set; }
        public List<ProspectMortgageBrokerCommissionsValueItem> Values { get; set; }
    }
}
