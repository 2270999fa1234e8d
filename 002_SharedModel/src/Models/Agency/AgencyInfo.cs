/*
 * Holds an agency's name variants, licence, AddressBO and contact strings, plus seven profile
 * description strings with one property per language suffix instead of a keyed collection. Adding
 * a language therefore means a new property here and in each place that fills or reads these
 * fields.
 */
using Valratra.Meldavo.SharedModel.Models.Address;

namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class AgencyInfo
    {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string CommercialName { get; set; }
        public string Licence { get; set; }
        public AddressBO Address { get; set; }
        public string ProfileDescriptionPt { get; set; }
        public string ProfileDescriptionEs { get; set; }
        public string ProfileDescriptionEn { get; set; }
        public string ProfileDescriptionFr { get; set; }
        public string ProfileDescriptionRu { get; set; }
        public string ProfileDescriptionCn { get; set; }
        public string ProfileDescriptionCa { get; set; }
        public string Logo { get; set; }
        public string WebsiteUrl { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
    }
}
