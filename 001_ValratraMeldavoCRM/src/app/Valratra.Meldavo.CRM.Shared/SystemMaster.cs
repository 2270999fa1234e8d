namespace Valratra.Meldavo.CRM.Discover
{
    /// <summary>
    /// The masters (countries) of the network, as the user's MasterId holds them.
    /// </summary>
    public enum SystemMaster
    {
        Portugal = 1,
        Spain = 2
    }
}
