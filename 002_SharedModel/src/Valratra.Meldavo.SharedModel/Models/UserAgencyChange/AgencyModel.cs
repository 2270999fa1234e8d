/*
 * Carries an agency's identifying and registration data, including licence, tax number, registry
 * office and capital. RegisteredCapital is the only nullable member and may be absent.
 */
namespace Valratra.Meldavo.SharedModel.Models.UserAgencyChange
{
    public class AgencyModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string CommercialName { get; set; }

        public string Licence { get; set; }

        public string TaxIdNumber { get; set; }

        public string Code { get; set; }

        public string RegistryOffice { get; set; } // Conservatoria de Registo

        public decimal? RegisteredCapital { get; set; } // Capital Social

        public string ShortName { get; set; }
    }
}
