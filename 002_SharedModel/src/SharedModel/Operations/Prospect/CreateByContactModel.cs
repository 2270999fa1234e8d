/*
 * Bundles a prospect property model and a prospect model into one payload.
 */
using Valratra.Meldavo.SharedModel.Operations.ProspectProperty;


namespace Valratra.Meldavo.SharedModel.Operations.Prospect;

public class CreateByContactModel
{
    public ProspectPropertyModel Property { get; set; }

    public ProspectModel Prospect { get; set; }
}
