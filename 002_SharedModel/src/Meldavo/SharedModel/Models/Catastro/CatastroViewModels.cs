/*
 * Holds one register lookup result: the address as a full string and in parts, the property type
 * as an id and a name, the gross area, participation quota and construction year.
 */
namespace Valratra.Meldavo.SharedModel.Models.Catastro
{
    public class RegisterResult
    {
        public string FullAddress { get; set; }

        public string Province { get; set; }

        public string Countie { get; set; }

        public string BuildingNumber { get; set; }

        public string StreetName { get; set; }

        public string PostalCode { get; set; }

        public int PropertyTypeId { get; set; }

        public string PropertyTypeName { get; set; }

        public decimal GrossArea { get; set; }

        public decimal ParticipationQuota { get; set; }

        public int ConstructionYear { get; set; }
    }
}
