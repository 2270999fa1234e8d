/*
 * Contract kinds; zero, the default value of the enum, is Open.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Contract
{
    public enum ContractType
    {
        Open = 0,
        Exclusive = 1
    }
}
