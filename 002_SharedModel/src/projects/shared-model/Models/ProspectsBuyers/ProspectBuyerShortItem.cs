/*
 * Holds a minimal reference to a buyer search: its id, contact id, agency id and wanted property
 * type name.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerShortItem
    {
        public int Id { get; set; }
        public int ContactId { get; set; }
        public int AgencyId { get; set; }
        public string PropertyTypeName { get; set; }
    }

}
