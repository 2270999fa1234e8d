namespace Valratra.Meldavo.CRM.MortgageBrokers.PreApproval;

/// <summary>The steps of the feasibility wizard (the route's {Phase}).</summary>
public enum MortgageBrokersPreApprovalPhase
{
    Simulation = 0,
    Contact = 1,
    BankComparison = 2,
}
