/*
 * Input for updating a simulation by Id: the create simulation members plus an AgencyRatesAndTaxes
 * object of type ProspectMortgageBrokerAgencyRatesAndTaxes. The two interfaces share no base, so
 * their members must be kept in step by hand.
 */
using System;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation
{
    public interface IUpdateProspectMortgageBrokerSimulationRequest
    {
        int Id { get; set; }
        int? ProspectMortgageBrokerId { get; set; }
        int? ContactId { get; set; }
        ProspectMortgageBrokerLoanType? LoanType { get; set; }
        ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        DateTime? BirthDate { get; set; }
        decimal? MonthlyIncome { get; set; }
        decimal? OtherCredits { get; set; }
        decimal? OwnFunds { get; set; }
        decimal? DownPayment { get; set; }
        bool BasedOnDownPayment { get; set; }
        /// <summary>
        /// A reference-type member, so it can be null, and the interface places no rule on it.
        /// </summary>
        ProspectMortgageBrokerAgencyRatesAndTaxes AgencyRatesAndTaxes { get; set; }
    }
}
