/*
 * Update for an existing simulation, identified by the non-nullable Id, with nullable links to a
 * prospect mortgage broker record and a contact. Unlike the calculate request, it has OwnFunds and
 * nested agency rates and taxes. It has no bank, property value, mortgage value or loan months.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation
{
	public class UpdateProspectMortgageBrokerSimulationRequest : IUpdateProspectMortgageBrokerSimulationRequest
	{

		public int Id { get; set; }
		public int? ProspectMortgageBrokerId { get; set; }
		public int? ContactId { get; set; }
		public ProspectMortgageBrokerLoanType? LoanType { get; set; }
		public ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
		public ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
		public ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
		public DateTime? BirthDate { get; set; }
		public decimal? MonthlyIncome { get; set; }
		public decimal? OwnFunds { get; set; }
		public decimal? OtherCredits { get; set; }
		public decimal? DownPayment { get; set; }
		public bool BasedOnDownPayment { get; set; }
		public ProspectMortgageBrokerAgencyRatesAndTaxes AgencyRatesAndTaxes { get; set; }
	}
}
