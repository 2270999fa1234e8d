/*
 * Request contract whose only input is an optional birth date.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation
{
    public interface ICalculateMaxLoanYearsRequest
    {
        DateTime? BirthDate { get; set; }
    }
}
