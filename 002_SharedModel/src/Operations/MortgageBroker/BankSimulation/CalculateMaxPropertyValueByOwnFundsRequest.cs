/*
 * Input for a maximum property value calculation. It carries the loan, purchase, financing and
 * location enums, birth date, income, other credits, down payment, own funds and broker record id,
 * all of them nullable.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;

using Enums.MortgageBroker;
using System;

public class CalculateMaxPropertyValueByOwnFundsRequest : ICalculateMaxPropertyValueByOwnFundsRequest
{
    public ProspectMortgageBrokerLoanType? LoanType { get; set; }
    public ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
    public ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
    public ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
    public DateTime? BirthDate { get; set; }
    public decimal? MonthlyIncome { get; set; }
    public decimal? OtherCredits { get; set; }
    public decimal? DownPayment { get; set; }
    public decimal? OwnFunds { get; set; }
    /// <summary>
    /// This is the only non-nullable field, so it is false unless a caller sets it.
    /// </summary>
    public bool BasedOnDownPayment { get; set; }
    public int? ProspectMortgageBrokerId { get; set; }
}
