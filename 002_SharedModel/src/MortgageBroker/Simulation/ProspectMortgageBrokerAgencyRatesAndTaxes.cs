/*
 * Agency rate and tax limits for a simulation. FixedRate and DownPaymentPercentage are nullable
 * doubles, while the age, loan years, effort and stamp tax values are required.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation
{
	public class ProspectMortgageBrokerAgencyRatesAndTaxes
	{
		public double? FixedRate { get; set; }
		public int MaximumAge { get; set; }
		public int MaximumLoanYearsAllowed { get; set; }
		public double? DownPaymentPercentage { get; set; }
		public decimal MaximumEffortPercentage { get; set; }
		public decimal StampTaxRateOverCreditUse { get; set; }
		public decimal StampTaxRateOverBuySell { get; set; }
	}
}
