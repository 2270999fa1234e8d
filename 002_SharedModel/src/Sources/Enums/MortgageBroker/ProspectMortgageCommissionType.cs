/*
 * Whether a commission is counted as an amount of money or by operations.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageCommissionType
    {
        MoneyQuantity = 1,
        OperationNumber = 2
    }
}
