/*
 * Contract for a request that carries loan, purchase, financing and location choices, birth date,
 * income, credits, down payment, own funds and an optional prospect link.
 */
using System;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation
{
    public interface ICalculateMaxPropertyValueByOwnFundsRequest
    {
        ProspectMortgageBrokerLoanType? LoanType { get; set; }
        ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        DateTime? BirthDate { get; set; }
        decimal? MonthlyIncome { get; set; }
        decimal? OtherCredits { get; set; }
        decimal? DownPayment { get; set; }
        decimal? OwnFunds { get; set; }
        /// <summary>
        /// The only non-nullable member, so unlike the fields around it this flag always holds a
        /// value.
        /// </summary>
        bool BasedOnDownPayment { get; set; }
        int? ProspectMortgageBrokerId { get; set; }
    }
}
