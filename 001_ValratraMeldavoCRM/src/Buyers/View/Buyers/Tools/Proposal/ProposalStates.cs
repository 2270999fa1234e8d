namespace Valratra.Meldavo.CRM.Buyers.View.Buyers.Tools.Proposal;

/// <summary>The proposal states the Buyers views act on (ids of the back end's ProposalStatusTypes).</summary>
public static class ProposalStates
{
    public const int Pending = 1;
    public const int Countered = 4;

    /// <summary>The decision buttons show to a user with the decision permission on a proposal the back end says they can decide.</summary>
    public static bool ShowsDecision(bool hasDecisionPermission, bool canDecide) => hasDecisionPermission && canDecide;

    /// <summary>A counter-proposal answers a proposal still pending; a counter-proposal is not countered again.</summary>
    public static bool ShowsCounterProposal(bool hasDecisionPermission, bool canDecide, int statusId) =>
        ShowsDecision(hasDecisionPermission, canDecide) && statusId == Pending;
}
