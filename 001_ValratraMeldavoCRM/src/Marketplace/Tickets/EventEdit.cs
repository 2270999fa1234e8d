/*
 * Extends the shared master-event update request with a flag for whether the event offers VIP
 * tickets.
 */
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;

namespace Valratra.Meldavo.CRM.Models.Marketplace.Tickets;

public class EventEdit : UpdateMasterEventRequest
{
    public bool HasVIPTickets { get; set; }
}
