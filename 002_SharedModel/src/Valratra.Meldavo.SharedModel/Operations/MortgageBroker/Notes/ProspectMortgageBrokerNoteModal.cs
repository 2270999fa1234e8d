/*
 * Holds only a nested enum naming the Create, Update and Delete kinds of note change.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes;

public class ProspectMortgageBrokerNoteModal
{
    public enum ModifyTypesEnum
    {
        Create, Update, Delete
    }
}
