/*
 * Kinds of document owner; zero is Unknow, and no member takes the value 3.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerDocumentOwnerType
    {
        Unknow = 0,
        Contact = 1,
        Property = 2,
        ProspectBuyer = 4,
        ProspectSeller = 5
    }
}
