/*
 * Contract for creating a comparison from a bank: BankComparisonId and BestRates, contact details,
 * birth date, and the bank's parameters in the shared simulation response API model.
 */
using System;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation
{
    public interface ICreateProspectMortgageBrokerBankComparisonFromBankRequest
    {
        int BankComparisonId { get; set; }
        bool BestRates { get; set; }
        string ContactName { get; set; }
        string ContactEmail { get; set; }
        string ContactPhone { get; set; }
        DateTime? BirthDate { get; set; }
        UpdateProspectMortgageBrokerBankSimulationResponseApiModel ApiParameters { get; set; }
    }
}
