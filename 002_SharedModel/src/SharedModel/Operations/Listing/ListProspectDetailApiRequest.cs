/*
 * Names one listing by contract number so a click on its detail can be saved.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class SaveProspectDetailClickRequest
    {
        public string ContractNumber { get; set; }
    }
}
