/*
 * Inputs for a mortgage simulation calculation. They cover the bank; loan, purchase, financing and
 * location enums; birth date, income, other credits and down payment; and the property value,
 * mortgage value and loan length in months.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation
{
	public class CalculateProspectMortgageBrokerSimulationRequest : ICalculateProspectMortgageBrokerSimulationRequest
	{

		public int? BankId { get; set; }
		public ProspectMortgageBrokerLoanType? LoanType { get; set; }
		public ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
		public ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
		public ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
		public DateTime? BirthDate { get; set; }
		public decimal? MonthlyIncome { get; set; }
		public decimal? OtherCredits { get; set; }
		public decimal? DownPayment { get; set; }
		/// <summary>
		/// This flag is non-nullable, so it is false when omitted, while the surrounding fields may
		/// each be null.
		/// </summary>
		public bool BasedOnDownPayment { get; set; }
		/// <summary>
		/// Property and mortgage values are double, while the money fields above are decimal, so
		/// combining them needs an explicit cast.
		/// </summary>
		public double? PropertyValue { get; set; }
		public double? MortgageValue { get; set; }
		public int? LoanMonths { get; set; }


	}
}
