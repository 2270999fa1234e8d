/*
 * Input for creating a prospect mortgage broker record. Only ContactId is required; every other
 * link, enum and owner field is nullable or a string. A list of
 * MortgageBrokersContactMonthlySalaray entries travels with it.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class CreateProspectMortgageBrokerRequest :ICreateProspectMortgageBrokerRequest
    {
        public int ContactId { get; set; }
        public int? ProspectMortgabeBrokerSimulationId { get; set; }
        public int? ProspectId { get; set; }
        public ProspectMortgageBrokerStatusType? StatusId { get; set; }
        public ProspectMortgageBrokerLoanType? LoanType { get; set; }
        public ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        public ProspectMortgageBrokerPropertyType? PropertyType { get; set; }
        public ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        public ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        public int? AgencyId { get; set; }
        public string UserId { get; set; }
        public string ProcessOwner { get; set; }
        /// <summary>
        /// This flag is nullable, so no answer stays distinct from an explicit false.
        /// </summary>
        public bool? HasRequestPropertyValuationPrice { get; set; }
        public List<MortgageBrokersContactMonthlySalaray> ContactMonthlySalarayList { get; set; }
        public int? ProspectBuyerId { get; set; }


    }
}
