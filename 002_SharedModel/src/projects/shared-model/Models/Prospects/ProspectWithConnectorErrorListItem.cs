/*
 * Holds a list row for a connector error with one Error string. ConnectorItem is the id-and-name
 * pair that both connector-error records use for Connector and Connectors.
 */
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class ProspectWithConnectorErrorListItem
    {
        public int ProspectId { get; set; }
        public string ContractNumber { get; set; }
        public DateTime CreatedDate { get; set; }
        public ConnectorItem Connector { get; set; }
        public string Error { get; set; }
        public ICollection<ConnectorItem> Connectors { get; set; }
    }

    public class ConnectorItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
