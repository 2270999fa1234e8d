/*
 * Carries only an optional birth date for the loan-years calculation.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
public class CalculateMaxLoanYearsRequest : ICalculateMaxLoanYearsRequest
{
    public DateTime? BirthDate { get; set; }
}
