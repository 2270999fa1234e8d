/*
 * Holds the contact shown for a buyer search: name, email, phone, photo link, fiscal id number and
 * an optional birth date.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerContact
    {
        public int ContactId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PhotoUrl { get; set; }
        public string FiscalIdNumber { get; set; }
        public DateTime? BirthDate { get; set; }
    }
}
