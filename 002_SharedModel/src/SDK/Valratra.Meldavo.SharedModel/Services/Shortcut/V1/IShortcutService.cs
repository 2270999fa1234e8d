/*
 * Declares a shortcut service interface with no members, so it exposes no calls.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Models.Prospect;

namespace Valratra.Meldavo.SharedModel.Services.Shortcut.V1
{
    public interface IShortcutService
    {
    }
}
