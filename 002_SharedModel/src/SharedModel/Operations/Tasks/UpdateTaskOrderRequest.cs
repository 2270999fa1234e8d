/*
 * Sends new task positions as pairs of task ID and order value.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Tasks;

public class UpdateTaskOrderRequest
{
    public string ImpersonatorUserId { get; set; }
    /// <summary>
    /// Starts as an empty list, so it is non-null unless a caller sets it to null.
    /// </summary>
    public List<ItemOrder> TasksOrder { get; set; } = new List<ItemOrder>();

    public class ItemOrder
    {
        public int Id { get; set; }
        public int Order { get; set; }
    }
}
