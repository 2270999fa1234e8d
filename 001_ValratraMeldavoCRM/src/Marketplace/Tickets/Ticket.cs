/*
 * A marketplace ticket product whose price, optional sale window and chosen units drive its state.
 * Every date check compares against the current UTC time on each read, so the results change as
 * time passes.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.CRM.Models.Marketplace.Tickets;

public class Ticket
{

    public int ProductId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }

    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }

    public decimal? Price { get; set; }

    public decimal? PreviousPrice { get; set; }

    /// <summary>
    /// A missing price counts as zero, so both a null price and a price of 0 make the ticket free.
    /// </summary>
    public bool IsFree => (Price ?? 0) == 0;

    public List<Activity> Activities { get; set; }

    public int TotalUnits { get; set; } = 0;

    public bool Valid => DatesValid;

    public int? MinTickets { get; set; }

    /// <summary>
    /// True only when an end date exists and has already passed; a ticket with no end date never
    /// expires.
    /// </summary>
    public bool Expired
    {
        get
        {
            if (EndDate.HasValue)
            {
                return EndDate.Value < DateTime.UtcNow;
            }
            return false;
        }
    }

    /// <summary>
    /// True only while a start date exists and still lies in the future.
    /// </summary>
    public bool Soon
    {
        get
        {
            if (StartDate.HasValue)
            {
                return StartDate.Value > DateTime.UtcNow;
            }
            return false;
        }
    }

    /// <summary>
    /// Both bounds are inclusive and a missing bound leaves that side open, so a ticket with no
    /// dates is always valid.
    /// </summary>
    public bool DatesValid => (StartDate == null || StartDate <= DateTime.UtcNow) && (EndDate == null || EndDate >= DateTime.UtcNow);
}
