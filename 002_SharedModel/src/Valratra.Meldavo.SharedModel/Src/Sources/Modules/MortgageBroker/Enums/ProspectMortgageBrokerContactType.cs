/*
 * Role of a contact on a loan, holder or guarantor, numbered from one.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerContactType
    {
        Holder = 1,
        Guarantor = 2
    }
}
