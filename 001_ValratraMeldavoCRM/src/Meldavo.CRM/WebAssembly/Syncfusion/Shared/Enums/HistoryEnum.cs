/*
 * Kinds of history entries; each member's number is set explicitly, so reordering them does not
 * change it.
 */
namespace Valratra.Meldavo.CRM.Enums
{
    public enum HistoryEnum
    {
        DropPrice = 0,
        Visit = 1,
        Proposal = 2
    }
}
