namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerTaxType
    {
        Fixed = 1,
        Variable = 2,
        Mixed = 3,
        // named by the CRM's feasibility page (a simulation's rate by the Euribor index)
        Euribor = 4
    }
}
