/*
 * Default shortcut definitions for one role, identified by a string role ID.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Shortcut;

public class CreateDefaultShortcutRequest
{
    public string RoleId { get; set; }
    public List<Models.Shortcut.ShortcutDefinition> Shortcuts { get; set; }
}
