namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    /// <summary>
    /// Per product, the number of tickets still lacking an assignment.
    /// </summary>
    public class MasterEventTotalTicketMissingAssignment
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int TotalMissingAssignment { get; set; }
    }
}
