/*
 * Contract for creating a prospect mortgage broker record. ContactId is the only required member.
 * The simulation, prospect, buyer and agency links, status, loan and property choices, owner and
 * salary list are all optional.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface ICreateProspectMortgageBrokerRequest
    {
        int ContactId { get; set; }
        int? ProspectMortgabeBrokerSimulationId { get; set; }
        int? ProspectId { get; set; }
        ProspectMortgageBrokerStatusType? StatusId { get; set; }
        ProspectMortgageBrokerLoanType? LoanType { get; set; }
        ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        ProspectMortgageBrokerPropertyType? PropertyType { get; set; }
        ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        int? AgencyId { get; set; }
        /// <summary>
        /// UserId and ProcessOwner are strings, unlike the int ids above.
        /// </summary>
        string UserId { get; set; }
        string ProcessOwner { get; set; }
        bool? HasRequestPropertyValuationPrice { get; set; }
        /// <summary>
        /// The salary list is a reference, so it may be null, empty or filled.
        /// </summary>
        List<MortgageBrokersContactMonthlySalaray> ContactMonthlySalarayList { get; set; }
        int? ProspectBuyerId { get; set; }
    }
}
