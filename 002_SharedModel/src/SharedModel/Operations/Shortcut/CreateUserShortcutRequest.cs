/*
 * Carries only a list of shortcut definitions, with no role attached.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Shortcut;

public class CreateUserShortcutRequest
{
    public List<Models.Shortcut.ShortcutDefinition> Shortcuts { get; set; }
}
