namespace Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Visit;

/// <summary>The visit states the Buyers views act on (ids of the back end's VisitStateTypes).</summary>
public static class VisitStates
{
    public const int Scheduled = 1;
    public const int Confirmed = 2;

    /// <summary>Feedback is given once, on a visit that is scheduled or confirmed.</summary>
    public static bool AcceptsFeedback(int? stateId) => stateId == Scheduled || stateId == Confirmed;
}
