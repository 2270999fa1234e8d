namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerTaxType
    {
        Fixed = 1,
        Variable = 2,
        Mixed = 3
    }
}
