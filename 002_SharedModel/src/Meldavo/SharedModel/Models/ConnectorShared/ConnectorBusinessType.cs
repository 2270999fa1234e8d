/*
 * Maps an integer business type id to its CustoJusto string value.
 */
namespace Valratra.Meldavo.SharedModel.Models.ConnectorShared
{
    public class ConnectorBusinessType
    {
        public int BusinessTypeId { get; set; }

        public string CustoJusto { get; set; }
    }
}
