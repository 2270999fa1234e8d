/*
 * Names and describes an event activity, with an optional order value.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class CreateMasterEventActivityRequest
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int? Order { get; set; }
    }
}
