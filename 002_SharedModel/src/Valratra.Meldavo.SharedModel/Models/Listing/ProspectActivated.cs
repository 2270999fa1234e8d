/*
 * Pairs a master id and prospect id with the contract number and date.
 */
namespace Valratra.Meldavo.SharedModel.Models.Listing
{
    public class ProspectActivated
    {
        public int MasterId { get; set; }
        public int ProspectId { get; set; }
        public string ContractNumber { get; set; }
        public DateTime ContractDate { get; set; }
    }
}
